using System;
using System.Collections.Generic;
using System.Diagnostics;

using System.IO;
using System.Windows.Controls;
using System.Windows;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

using System.ComponentModel.Design.Serialization;
using System.Windows.Markup;
using rennero.qr.core;

namespace rennero.qr.core.modules
{
    /// <summary>
    /// Classe permettant de controler l'état, le lancement des différents modules.
    /// </summary>
    public class Modules
    {
        /// <summary>
        /// Keyed by module type; filled once in the constructor, so a module copied in later is not
        /// seen until a new Modules is built.
        /// </summary>
        Dictionary<TypesModules, InfosModules> m_liste;

        /// <summary>
        /// Constructeur.
        /// </summary>
        public Modules()
        {
            m_liste = new Dictionary<TypesModules, InfosModules>();
            // Dictionary.Add throws on a duplicate key, so calling RechercherModules a second time
            // on the same instance throws ArgumentException.
            RechercherModules();
        }

        /// <summary>
        /// Méthode permettant de vérifier si le module spécifié est disponible.
        /// </summary>
        /// <param name="type">Type du module à tester.</param>
        /// <returns>True si le module spécifié est disponible, sinon false.</returns>
        public bool IsModuleDisponible(TypesModules type)
        {
            // Unknown types count as unavailable rather than throwing KeyNotFoundException.
            if (!m_liste.ContainsKey(type))
                return false;

            InfosModules info = m_liste[type];
            return info.Disponibilite;
        }

        /// <summary>
        /// Méthode permettant d'obtenir les informations liées à un module spécifié.
        /// </summary>
        /// <param name="type">Type du module.</param>
        /// <returns>Informations à propos du module, sinon null si le module n'est pas référencé.</returns>
        public InfosModules GetModuleInformations(TypesModules type)
        {
            // Callers that dereference the result (such as the information dialog) must only pass
            // types that RechercherModules registers.
            if (!m_liste.ContainsKey(type))
                return null;

            return m_liste[type];
        }

        /// <summary>
        /// Grants every module unconditionally; the type is not consulted.
        /// </summary>
        public bool ControlerAcces(TypesModules type)
        {
            return true;
        }

        /// <summary>
        /// Méthode permettant de lancer la fenêtre d'options pour un fichier donné
        /// </summary>
        /// <param name="nomFichier">nom du fichier pour lequel nous allons demander l'action.</param>
        public void LancerQuestionnaire(string nomFichier)
        {
            // Modal: this call blocks until the dialog raises its close request or is closed by
            // the user.
            ActionQuizDlg dlg = new ActionQuizDlg(this, nomFichier);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Méthode permettant de rechercher les différents modules du programme.
        /// </summary>
        public void RechercherModules()
        {
            // Each RechercherCommande call below overwrites this, so it holds only the result of
            // the last search.
            string fichier = null;

            InfosModules designer = new InfosModules();
            // The combined program name is tried first; the standalone executable is only a
            // fallback, so when both exist the combined one wins.
            if (RechercherCommande("Questions Réponses.exe", out fichier))
            {
                designer.Commande = fichier;
                designer.Disponibilite = true;
            }
            else
                if (RechercherCommande("Designer.exe", out fichier))
            {
                designer.Commande = fichier;
                designer.Disponibilite = true;
            }
            else
            {
                designer.Commande = "";
                designer.Disponibilite = false;
            }

            designer.Description = "Editeur de questionnaire";
            designer.Nom = "Designer";
            m_liste.Add(TypesModules.Module_Designer, designer);

            InfosModules quickDesigner = new InfosModules();
            // Same lookup order as the designer, so Designer and QuickDesigner can both point at
            // the same executable.
            if (RechercherCommande("Questions Réponses.exe", out fichier))
            {
                quickDesigner.Commande = fichier;
                quickDesigner.Disponibilite = true;
            }
            else
            if (RechercherCommande("QuickDesigner.exe", out fichier))
            {
                quickDesigner.Commande = fichier;
                quickDesigner.Disponibilite = true;
            }
            else
            {
                quickDesigner.Commande = "";
                quickDesigner.Disponibilite = false;
            }

            quickDesigner.Description = "Editeur rapide de questionnaire";
            quickDesigner.Nom = "QuickDesigner";
            m_liste.Add(TypesModules.Module_QuickDesigner, quickDesigner);

            InfosModules launcher = new InfosModules();
            launcher.Description = "Lancement des modules";
            // No fallback name here; on failure the out value is already "" so Commande matches
            // the other unavailable modules.
            launcher.Disponibilite = RechercherCommande("QR-Launcher.exe", out fichier);
            launcher.Commande = fichier;
            launcher.Nom = "Launcher";

            m_liste.Add(TypesModules.Module_Launcher, launcher);

            InfosModules compiler = new InfosModules();
            compiler.Description = "Générateur de questionnaire";
            compiler.Disponibilite = RechercherCommande("CompilerV1.exe", out fichier);
            compiler.Commande = fichier;
            compiler.Nom = "Compiler";
            m_liste.Add(TypesModules.Module_Compiler, compiler);

            InfosModules tray = new InfosModules();
            // The older tray program name is preferred over QuickAccess.exe when both are present.
            if (RechercherCommande("TrayIcon.exe", out fichier))
            {
                tray.Commande = fichier;
                tray.Disponibilite = true;
            }
            else
            if (RechercherCommande("QuickAccess.exe", out fichier))
            {
                tray.Commande = fichier;
                tray.Disponibilite = true;
            }
            else
            {
                tray.Commande = "";
                tray.Disponibilite = false;
            }

            tray.Description = "Lancement rapide des commandes";
            tray.Nom = "Quick Access";
            m_liste.Add(TypesModules.Module_QuickAccess, tray);

            InfosModules student = new InfosModules();
            if (RechercherCommande("Gestion des Élèves.exe", out fichier))
            {
                student.Commande = fichier;
                student.Disponibilite = true;
            }
            else
            if (RechercherCommande("Students.exe", out fichier))
            {
                student.Commande = fichier;
                student.Disponibilite = true;
            }
            else
            {
                student.Commande = "";
                student.Disponibilite = false;
            }

            student.Description = "Gestion des élèves";
            student.Nom = "Students";
            m_liste.Add(TypesModules.Module_Students, student);
        }

        bool RechercherCommande(string commande, out string cheminComplet)
        {
            // Seul le dossier de cet assemblage, où la suite est installée, est cherché : un
            // programme du même nom dans le dossier de travail n'est jamais lancé.
            string dossier = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            if (File.Exists(Path.Combine(dossier, commande)))
            {
                cheminComplet = Path.Combine(dossier, commande);
                return true;
            }
            else
            {
                // Empty rather than null, so Commande is never null for a registered module.
                cheminComplet = "";
                return false;
            }
        }

        /// <summary>
        /// Méthode permettant d'afficher les informations liées à un module.
        /// </summary>
        /// <param name="type">Type du module.</param>
        public void AfficherInformationsModules(TypesModules type)
        {
            // Unregistered types show nothing, which keeps InformationsDlg from being opened on a
            // type whose info lookup would return null.
            if (!m_liste.ContainsKey(type))
                return;

            InformationsDlg dlg = new InformationsDlg(type);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Returns string.Empty for an unknown type, mirroring the empty Commande of a module that
        /// was not found.
        /// </summary>
        String ObtenirCommande(TypesModules type)
        {
            if (!m_liste.ContainsKey(type))
                return string.Empty;

            return m_liste[type].Commande;
        }

        /// <summary>
        /// Méthode permettant de lancer un module.
        /// </summary>
        /// <param name="type">Type du module.</param>
        /// <param name="AffichageMessageErreur">Booléen permettant de savoir si un message doit être affiché en cas d'échec.</param>
        public void LancerModule(TypesModules type, bool AffichageMessageErreur = true, bool AfficherMessagePromo = true, string arguments = "")
        {
            bool erreur = false;

            // An unavailable module opens the information/purchase dialog and never shows the
            // error box, whatever AffichageMessageErreur says.
            if (!IsModuleDisponible(type))
            {
                AfficherInformationsModules(type);
                return;
            }
            
            // Cannot be true after the availability test above, since unregistered types are
            // already reported unavailable.
            if (!m_liste.ContainsKey(type))
            {
                erreur = true;
            }
            else
            {
                String commande = ObtenirCommande(type);
                try
                {
                    // Arguments are passed as one raw string; a path with spaces must already be
                    // quoted or shortened by the caller.
                    Process.Start(commande, arguments);
                }
                // in fact InvalidOperationException, ObjectDisposedException, FileNotFoundException, Win32Exception
                catch
                {
                    erreur = true;
                }
            }

            // AfficherMessagePromo is not read anywhere in this method.
            if (erreur)
            {
                if (AffichageMessageErreur) // si AffichageMessageErreur vaut true on affiche le message
                    rennero.common.AtlOutilsCommun.AtlMessageBoxWarningEtLien(rennero.common.desktop.Properties.Resources.txtOutilMAJTitre, rennero.common.desktop.Properties.Resources.txtOutilMAJErreur, rennero.common.desktop.Properties.Resources.txtOutilMAJNom, rennero.common.desktop.Properties.Resources.txtOutilMAJErreurBtn, IntPtr.Zero);
            }
        }
    }

    /// <summary>
    /// Plain data holder with public fields; Icone and Presentation are never set by
    /// RechercherModules.
    /// </summary>
    public class InfosModules
    {
        public String Nom;
        public String Description;
        public String Commande;
        public Boolean Disponibilite;
        public System.Drawing.Image Icone;
        public System.Drawing.Image Presentation;
    }
}
