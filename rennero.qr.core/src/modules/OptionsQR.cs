using System;
using System.Xml.Serialization;

using rennero.common;

using System.IO;
using System.Windows;
using System.Reflection;
using System.Threading;

namespace rennero.qr.core.modules
{
    /// <summary>
    /// Options des programmes.
    /// </summary>
    public class OptionsQR
    {
        /// <summary>
        /// Indique si la config est celle par défaut.
        /// </summary>
        public bool m_IsDefaultLoaded;

        /// <summary>
        /// Indique si les documents sont au premier plan ou dans une fenêtre libre
        /// </summary>
        public bool m_PremierPlan;

        /// <summary>
        /// Indique si les mises à jour doivent être vérifiées au démarrage.
        /// </summary>
        [XmlIgnore]
        public bool m_Update;

        /// <summary>
        /// Indique si la configuration doit être vérifiée au démarrage des programmes.
        /// </summary>
        [XmlIgnore]
        public bool m_CheckConfig;

        /// <summary>
        /// Ouvre le dernier document utilisé.
        /// </summary>
        [XmlIgnore]
        public string m_DernierDocument;

        /// <summary>
        /// Ouvre un document préalablement spécifié.
        /// </summary>
        [XmlIgnore]
        public string m_DocumentExistant;

        /// <summary>
        /// Ouvre un nouveau document au démarrage des programmes.
        /// </summary>
        [XmlIgnore]
        public uint m_DocumentDemarrage;

        /// <summary>
        /// Indique si les textes doivent être affichés dans les barres d'outils principales.
        /// </summary>
        [XmlIgnore]
        public bool m_afficherTextesBO;

        /// <summary>
        /// Indique si les styles des boutons des barres d'outils sont le thème du système.
        /// </summary>
        [XmlIgnore]
        public uint m_StyleBO;

        /// <summary>
        /// Indique si la barres d'outils format doit être affiché dans les documents.
        /// </summary>
        [XmlIgnore]
        public bool m_afficherBOFormat;

        /// <summary>
        /// Indique si les barres d'outils doivent avoir un style plat.
        /// </summary>
        [XmlIgnore]
        public bool m_afficherBOAplatie;

        /// <summary>
        /// Indique si les cadres verts doivent être affiché dans les fenêtres.
        /// </summary>
        [XmlIgnore]
        public bool m_afficherAstuces;

        /// <summary>
        /// Langue sélectionnée.
        /// </summary>
        public string m_Langue;

        /// <summary>
        /// indique si l'écran de bienvenue doit être affiché.
        /// </summary>
        public bool m_AfficherBienvenue;

        /// <summary>
        /// Indique s'il s'agit du premier démarrage.
        /// </summary>
        public bool m_PremierDemarrageIconTray;

        /// <summary>
        /// Indique si l'icône doit être affichée dans la barre des tâches.
        /// </summary>
        [XmlIgnore]
        public bool m_IconTray;

        
        /// <summary>
        /// Nom du fichier de sauvegarde des options.
        /// </summary>
        [XmlIgnore]
        private string m_Filename = "";

        /// <summary>
        /// Nom du fichier où les options sont stockées dans le répertoire de l'exe.
        /// </summary>
        [XmlIgnore]
        private string m_OptionsFileName = "optionsqr.xml";

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        /// <param name="fileName">Nom du fichier où les options seront stockées</param>
        public OptionsQR(string fileName)
        {
            // on récupère le répertoire de l'exe
            string appdir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            // on calcule le chemin du répertoire Application Data
            string appdata = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // on calcule le chemin du fichier d'options dans le dossier Application Data
            string optionsFile = appdata + @"\Rennero\" + m_OptionsFileName;

            // Set when the Application Data copy cannot be opened for reading.
            bool filenameIsNotOptionsQrXml = false;
            // Set when the file at fileName (the exe folder by default) cannot be opened for
            // reading.
            bool cannotReadOptionsQrXml = false;

            // si fileName n'est pas renseigné on ouvre le fichier system par défaut
            if (string.IsNullOrEmpty(fileName))
                fileName = appdir + @"\" + m_OptionsFileName;

            // on test si on a les droits en écriture sur le dossier de l'exe
            bool canWrite = true;
            // Write access is probed by creating and deleting a scratch file in the target folder,
            // since folder permissions are not checked directly.
            try
            {
                string aTestPath = System.IO.Path.GetDirectoryName(fileName) + @"\tests.xml";
                // Any exception here, including a missing folder, is treated as no write access.
                System.IO.StreamWriter objWriter = new System.IO.StreamWriter(aTestPath);
                objWriter.Close();
                objWriter.Dispose();
                System.IO.File.Delete(aTestPath);
            }
            catch
            {
                canWrite = false;
            }

            // si on n'a pas les droits en écriture
            if (!canWrite)
            {
                // on regarde si le fichier existe dans le répertoire Application Data
                try
                {
                    // Opening a reader is used as the existence and readability test; the content
                    // is not read.
                    StreamReader sr = new StreamReader(optionsFile);
                    sr.Close();
                    sr.Dispose();
                }
                catch
                {
                    filenameIsNotOptionsQrXml = true;
                }

                // s'il n'existe pas, on regarde si on peut lire le fichier d'options de l'appdir
                if (filenameIsNotOptionsQrXml)
                {
                    try
                    {
                        StreamReader sr = new StreamReader(fileName);
                        sr.Close();
                        sr.Dispose();
                    }
                    catch
                    {
                        cannotReadOptionsQrXml = true;
                    }

                    // si on ne peut pas lire le fichier d'option de l'appdir,
                    // on crée le dossier Rennero dans Application Data et on prend le chemin complet vers le fichier d'options dans Application Data
                    // sinon on copie le fichier d'options dans le dossier Application Data et on prend le chemin complet vers le fichier d'options dans Application Data
                    if (cannotReadOptionsQrXml)
                    {
                        // Nothing readable in either place: the options go to Application Data,
                        // where the next save will create the file.
                        Directory.CreateDirectory(appdata + @"\Rennero\");
                        fileName = optionsFile;
                    }
                    else
                    {
                        Directory.CreateDirectory(appdata + @"\Rennero\");
                        try
                        {
                            // File.Copy throws if the target exists. Once the copy is made the
                            // options use it, even when the deletion of the original, typically
                            // denied in a read-only folder, lands in the catch.
                            File.Copy(fileName, optionsFile);
                            string original = fileName;
                            fileName = optionsFile;
                            File.Delete(original);
                        }
                        catch
                        {
                            //on fait rien si on n'a pas les droits en écriture sur le fichier
                        }
                    }
                }
                // s'il existe, on récupère le chemin complet vers le fichier d'options dans Application Data
                else
                {
                    // A readable copy in Application Data takes precedence over the exe-folder
                    // file when the folder is read-only.
                    fileName = optionsFile;
                }
            }
            // sinon on a accès aux 2 fichiers d'options
            else
            {
                // on regarde si on peut lire le fichier de l'appdir, 
                try
                {
                    // The folder is writable here, so the exe-folder file is kept unless it cannot
                    // be read.
                    StreamReader sr = new StreamReader(fileName);
                    sr.Close();
                    sr.Dispose();
                }
                catch
                {
                    cannotReadOptionsQrXml = true;
                }

                // si on n'y a pas accès on regarde si on a accès au fichier d'options dans Application Data
                if (cannotReadOptionsQrXml)
                {
                    try
                    {
                        StreamReader sr = new StreamReader(optionsFile);
                        sr.Close();
                        sr.Dispose();
                    }
                    catch
                    {
                        // If neither file can be read, fileName stays on the writable exe-folder
                        // path.
                        filenameIsNotOptionsQrXml = true;
                    }

                    // si on y a accès on prend le chemin complet vers le fichier d'options dans Application Data
                    if (!filenameIsNotOptionsQrXml)
                        fileName = optionsFile;
                }

            }

            // Only the path is decided here; the values are defaults until Ouvrir is called.
            m_Filename = fileName;
            LoadDefaultConfig();
        }

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public OptionsQR() : this("")
        {
        }

        #region Select Config from default, values and/or registry
        /// <summary>
        /// La méthode charge la configuration par défaut.
        /// </summary>
        public void LoadDefaultConfig()
        {
            // Ouvrir clears this flag only when the XML file deserialises successfully.
            m_IsDefaultLoaded = true;
            m_Update = true;
            m_CheckConfig = true;

            // Only the exact culture fr-FR gives French; fr-CA, fr-BE and every other culture fall
            // back to en-US.
            if (Thread.CurrentThread.CurrentCulture.ToString() == "fr-FR")
                m_Langue = "fr-FR";
            else
                m_Langue = "en-US";

            m_AfficherBienvenue = true;

            m_PremierPlan = false;
            m_PremierDemarrageIconTray = false;
            m_IconTray = true;

            m_afficherAstuces = true;
            m_afficherBOAplatie = true;
            m_afficherBOFormat = true;
            m_afficherTextesBO = true;

            // 0 is the first of the three start-up choices that Ouvrir maps the registry value
            // onto.
            m_DocumentDemarrage = 0;
            m_StyleBO = 0;
            m_DernierDocument = string.Empty;
            m_DocumentExistant = string.Empty;
        }
        
        public void VerifData()
        {
        }
        #endregion

        #region Méthodes d'IO

        /// <summary>
        /// La méthode permet de récupérer les informations du fichier de config.
        /// </summary>
        /// <returns>La méthode renvoi les options de configuration.</returns>
        public OptionsQR Ouvrir()
        {
            // This runs the whole path-selection logic again, including the write probe.
            OptionsQR Temp_OptionsQR = new OptionsQR(this.m_Filename);
            try
            {
                XmlSerializer deserializerOptions = new XmlSerializer(typeof(OptionsQR));
                // XmlSerializer builds a new instance through the parameterless constructor, so
                // defaults are set first and the [XmlIgnore] fields keep those defaults;
                // m_Filename is private and not in the file: the file just read is kept.
                using (TextReader text = new StreamReader(this.m_Filename))
                {
                    Temp_OptionsQR = (OptionsQR)deserializerOptions.Deserialize(text);
                }
                Temp_OptionsQR.m_Filename = this.m_Filename;
                Temp_OptionsQR.m_IsDefaultLoaded = false;
            }
            catch (Exception)
            {
                // On any read or parse error the defaults are used and m_IsDefaultLoaded stays
                // true.
                Temp_OptionsQR.LoadDefaultConfig();
            }

            try
            {
                string Temp_Value;

                // HKLM is opened for reading only, which needs no administrator rights; a null
                // key throws and the catch below skips every registry value.
                Microsoft.Win32.RegistryKey Temp_KeyRennero = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Apps LORRATIX");
                Microsoft.Win32.RegistryKey Temp_KeyPQCM = Temp_KeyRennero.OpenSubKey(@"Questions Réponses");
                Microsoft.Win32.RegistryKey Temp_KeyProgVersion = Temp_KeyPQCM.OpenSubKey(@"Version 1.5");
                Microsoft.Win32.RegistryKey Temp_KeyOptionInterface = Temp_KeyProgVersion.OpenSubKey(@"Interface");
                Microsoft.Win32.RegistryKey Temp_KeyOptionDepannage = Temp_KeyProgVersion.OpenSubKey(@"Dépannage");
                Microsoft.Win32.RegistryKey Temp_KeyOptionGenerale = Temp_KeyProgVersion.OpenSubKey(@"Général");

                #region INTERFACE
                //// Lit si l'Icône est activée.
                Temp_Value = (string)Temp_KeyOptionInterface.GetValue("Activer Icon Tray");
                // The registry values go to Temp_OptionsQR, the object returned, beside the XML
                // ones.
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_IconTray = true;
                else
                    Temp_OptionsQR.m_IconTray = false;

                //// Lit si les Textes dans les barres d'outil sont activés
                Temp_Value = (string)Temp_KeyOptionInterface.GetValue("Texte barre d'outils");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_afficherTextesBO = true;
                else
                    Temp_OptionsQR.m_afficherTextesBO = false;

                //// Lit si les barres d'outils sont aplaties.
                Temp_Value = (string)Temp_KeyOptionInterface.GetValue("Barre d'outils plates");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_afficherBOAplatie = true;
                else
                    Temp_OptionsQR.m_afficherBOAplatie = false;

                //// Lit si les barres d'outils Format sont affichées.
                Temp_Value = (string)Temp_KeyOptionInterface.GetValue("Afficher barre outils Format");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_afficherBOFormat = true;
                else
                    Temp_OptionsQR.m_afficherBOFormat = false;

                //// Lit si les boites de dialogue.
                Temp_Value = (string)Temp_KeyOptionInterface.GetValue("Aide bas des dialogues");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_afficherAstuces = true;
                else
                    Temp_OptionsQR.m_afficherAstuces = false;

                // Lit si les barres d'outils sont des pour-quoi-faire ou des themes_de_l'os.
                Temp_Value = (string)Temp_KeyOptionInterface.GetValue("Style barres d'outils Thème");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_StyleBO = 1;
                else
                    Temp_OptionsQR.m_StyleBO = 0;
                #endregion

                #region Général
                // Values other than 0 and 1 map to 2, so m_DocumentDemarrage is always 0, 1 or 2.
                Temp_Value = (string)Temp_KeyOptionGenerale.GetValue("Document démarrage");
                if (Convert.ToInt16(Temp_Value) == 0)
                {
                    Temp_OptionsQR.m_DocumentDemarrage = 0;
                }
                else if (Convert.ToInt16(Temp_Value) == 1)
                {
                    Temp_OptionsQR.m_DocumentDemarrage = 1;
                }
                else
                {
                    Temp_OptionsQR.m_DocumentDemarrage = 2;
                }

                Temp_OptionsQR.m_DernierDocument = (string)Temp_KeyOptionGenerale.GetValue("Dernier document ouvert");
                Temp_OptionsQR.m_DocumentExistant = (string)Temp_KeyOptionGenerale.GetValue("Document existant");
                #endregion

                #region Dépannage
                // Lit si il faut vérifier configuration
                Temp_Value = (string)Temp_KeyOptionDepannage.GetValue("Vérifier configuration");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_CheckConfig = true;
                else
                    Temp_OptionsQR.m_CheckConfig = false;

                // Lit si il faut vérifier mises à jour.
                Temp_Value = (string)Temp_KeyOptionDepannage.GetValue("Vérifier Mises à jour");
                if (Convert.ToInt16(Temp_Value) != 0)
                    Temp_OptionsQR.m_Update = true;
                else
                    Temp_OptionsQR.m_Update = false;
                #endregion

                Temp_KeyOptionGenerale.Close();
                Temp_KeyOptionDepannage.Close();
                Temp_KeyOptionInterface.Close();
                Temp_KeyProgVersion.Close();
                Temp_KeyPQCM.Close();
                Temp_KeyRennero.Close();
            }
            catch
            {
            }

            // Does nothing in this class.
            Temp_OptionsQR.VerifData();
            return Temp_OptionsQR;
        }

        /// <summary>
        /// La méthode permet de Sauvegarder les modifications des options dans le fichier de config et dans la registry.
        /// </summary>
        public void Enregistrer()
        {
            try
            {
                XmlSerializer serializerOptions = new XmlSerializer(typeof(OptionsQR));
                // Overwrites the whole file; only the fields without [XmlIgnore] are written.
                TextWriter textWOptions = new StreamWriter(this.m_Filename);
                serializerOptions.Serialize(textWOptions, this);
                textWOptions.Close();
                textWOptions.Dispose();
           }
            catch (Exception)
            {
                // An XML failure shows a warning but does not stop the registry save below.
                AtlOutilsCommun.AtlMessageBoxWarning(desktop.Properties.Resources.txtErreurEnreConfigTitre, desktop.Properties.Resources.txtErreurEnreConfig, desktop.Properties.Resources._ApplicationName, IntPtr.Zero);
            }

            try
            {
                // OpenSubKey returns null if the root key is missing; the NullReferenceException
                // is swallowed and nothing is saved to the registry.
                Microsoft.Win32.RegistryKey Temp_KeyRennero = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Apps LORRATIX", true);
                // CreateSubKey opens an existing key or creates it, so only the top key has to
                // exist beforehand.
                Microsoft.Win32.RegistryKey Temp_KeyPQCM = Temp_KeyRennero.CreateSubKey(@"Questions Réponses");
                Microsoft.Win32.RegistryKey Temp_KeyProgVersion = Temp_KeyPQCM.CreateSubKey(@"Version 1.5");
                Microsoft.Win32.RegistryKey Temp_KeyOptionInterface = Temp_KeyProgVersion.CreateSubKey(@"Interface");
                Microsoft.Win32.RegistryKey Temp_KeyOptionDepannage = Temp_KeyProgVersion.CreateSubKey(@"Dépannage");
                Microsoft.Win32.RegistryKey Temp_KeyOptionGenerale = Temp_KeyProgVersion.CreateSubKey(@"Général");

                #region INTERFACE

                // Sauvegarde si l'Icône à la barre des tâches est activée ou non.
                Temp_KeyOptionInterface.SetValue("Activer Icon Tray", (m_IconTray == true ? "1" : "0"));

                // Sauvegarde si les Textes dans les barres d'outil sont activés ou non.
                Temp_KeyOptionInterface.SetValue("Texte barre d'outils", (m_afficherTextesBO == true ? "1" : "0"));

                // Sauvegarde si les barres d'outils sont aplaties ou non.
                Temp_KeyOptionInterface.SetValue("Barre d'outils plates", (m_afficherBOAplatie == true ? "1" : "0"));

                // Sauvegarde si les barres d'outils Format sont affichées ou non.
                Temp_KeyOptionInterface.SetValue("Afficher barre outils Format", (m_afficherBOFormat == true ? "1" : "0"));

                // Sauvegarde si les boites de dialogue avec astuce sont affichées ou non.
                Temp_KeyOptionInterface.SetValue("Aide bas des dialogues", (m_afficherAstuces == true ? "1" : "0"));

                // Sauvegarde si les barres d'outils sont des pour-quoi-faire ou des themes_de_l'os.
                Temp_KeyOptionInterface.SetValue("Style barres d'outils Thème", m_StyleBO);

                #endregion

                #region Général
                // SetValue throws on a null value: a last document that the registry did not hold
                // is saved empty, so the rest of this block is saved too.
                Temp_KeyOptionGenerale.SetValue("Dernier document ouvert", m_DernierDocument ?? string.Empty);
                // A uint is not an Int32, so SetValue stores it as a string, which Ouvrir reads
                // back.
                Temp_KeyOptionGenerale.SetValue("Document démarrage", m_DocumentDemarrage);
                Temp_KeyOptionGenerale.SetValue("Document existant", m_DocumentExistant ?? string.Empty);
                #endregion

                #region Dépannage
                // Sauvegarde si il faut vérifier la configuration ou pas au démarrage des programmes.
                Temp_KeyOptionDepannage.SetValue("Vérifier configuration", (m_CheckConfig == true ? "1" : "0"));


                // Sauvegarde si il faut vérifier les mises à jour des programmes au démarrage.
                Temp_KeyOptionDepannage.SetValue("Vérifier Mises à jour", (m_Update == true ? "1" : "0"));
                #endregion

                Temp_KeyOptionGenerale.Close();
                Temp_KeyOptionDepannage.Close();
                Temp_KeyOptionInterface.Close();
                Temp_KeyProgVersion.Close();
                Temp_KeyPQCM.Close();
                Temp_KeyRennero.Close();
            }
            catch
            {
            }
        }
        #endregion
    }
}
