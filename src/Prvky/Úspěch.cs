/*
 * Plain record of a name plus two integers, Body and Úroveň, set in the constructor.
 */
namespace Draverix.Prvky {
	class Úspěch {
		public string Jméno { get; set; }
		public int Body { get; set; }
		public int Úroveň { get; set; }
		public Úspěch(string jméno, int body, int úroveň) {
			Jméno = jméno;
			Body = body;
			Úroveň = úroveň;
		}
	}
}
