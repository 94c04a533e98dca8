namespace Hote.Vue
{
    /// <summary>
    /// Storing the properties of an element in the library
    /// </summary>
    public abstract class InfosElementLibrary
    {
        /// <summary>
        /// Name of an element.
        /// </summary>
        public abstract string Nom { get; set; }

        /// <summary>
        /// Description of an element.
        /// </summary>
        public abstract string Description { get; set; }

        /// <summary>
        /// Path of an element.
        /// </summary>
        public abstract string Chemin { get; set; }
    }
}
