/*
 * Declares a contract for sending a titled message, with an attached file, to one recipient.
 */
namespace rennero.om
{
    public interface IMessagerie
    {
        void Envoyer(string destinataire, string message, string titre, string fichierJoint);
    }
}
