namespace Draverix.Obrázky
{
    /// <summary>
    /// Obrázek nebo snímek příběhu, který se sám animuje (a namlouvá).
    /// </summary>
    public interface IAnimace
    {
        /// <summary>
        /// Spustí animaci (a zvuk) při zobrazení.
        /// </summary>
        void Start();

        /// <summary>
        /// Zastaví animaci a uvolní zvuk při odchodu.
        /// </summary>
        void Stop();

        /// <summary>
        /// Zda animace ještě probíhá; dokud ano, nelze ji přeskočit.
        /// </summary>
        bool Animováno { get; }
    }
}
