/*
 * Holds one library entry as a name, a description and a path, implementing the abstract
 * InfosElementLibrary properties with plain backing fields that can be read and replaced at any
 * time.
 */
using Hote.Vue;


namespace rennero.qr.core.library
{
    public class MyInfosElementLibrary : InfosElementLibrary
    {
        private string _nom;
        private string _description;
        private string _chemin;

        /// <summary>
        /// Values are stored as given; Library.AjouterElement passes the bare file name as both
        /// name and description and the full path as chemin.
        /// </summary>
        public MyInfosElementLibrary(string nom, string description, string chemin)
        {
            _nom = nom;
            _description = description;
            _chemin = chemin;
        }


        public override string Nom
        {
            get
            {
                return _nom;
            }
            set
            {
                _nom = value;
            }
        }

        public override string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public override string Chemin
        {
            get
            {
                return _chemin;
            }
            set
            {
                _chemin = value;
            }
        }
    }
}
