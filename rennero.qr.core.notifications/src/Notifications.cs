using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace rennero.qr.core.notifications
{
    public struct InformationsNotifications
    {
        public TypesNotifications Type;
        public string Message, Titre;
    }
    public enum TypesNotifications
    {
        notification_information,
        notification_avertissement,
        notification_erreur
    }

    public class Notifications
    {
        #region Messages

        /// <summary>
        /// The receiver reads wParam as the type atom and lParam as the message atom. Titre is
        /// never sent.
        /// </summary>
        public const int RF_NOTIFICATIONMESSAGE = 0xA126;
        /// <summary>
        /// Queue name
        /// </summary>
        private const string m_queueName = @".\private$\QRNotifications";

        #endregion
        /// <summary>
        /// Constructeur par défaut de la classe
        /// </summary>
        public Notifications()
        {
            
            
        }

        #region Import de fonction

        /// <summary>
        /// Fonction d'envoi des messages windows
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr SendMessage(IntPtr hwnd, uint Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Ajout d'un atom global
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern ushort GlobalAddAtom(string lpString);
        /// <summary>
        /// Suppression d'un atom global
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern ushort GlobalDeleteAtom(ushort nAtom);
        /// <summary>
        /// Recherche d'une fenêtre
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        #endregion
        #region Méthodes

        /// <summary>
        /// Envoyer un message
        /// </summary>
        public void EnvoyerMessage(TypesNotifications type, string Titre, string Message)
        {
            // Each call adds a global atom, or bumps the reference count of an existing one; the
            // tray window deletes both once read, and they are deleted here when it is not
            // running. An atom holds at most 255 characters, so a longer message is cut.
            ushort m = GlobalAddAtom(Message != null && Message.Length > 255 ? Message.Substring(0, 255) : Message);
            // The enum value is sent as its number in text, which the tray window reads back
            // with Convert.ToInt32.
            ushort t = GlobalAddAtom(((int)type).ToString());
            // This looks the window up by its title, with any class. If the tray application is
            // not running, no message is sent.
            IntPtr posQR = FindWindow(null, "QR_ICONTRAY");
            if (posQR != IntPtr.Zero)
                SendMessage(posQR, RF_NOTIFICATIONMESSAGE, (IntPtr)t, (IntPtr)m);
            else
            {
                GlobalDeleteAtom(m);
                GlobalDeleteAtom(t);
            }
        }
        #endregion
    }
}
