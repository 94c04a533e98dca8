/*
 * Implements an ICommand by delegating to the delegates it is given. Execute calls the action, and
 * CanExecute asks the optional predicate. WPF is told to re-check availability through
 * CommandManager.
 */
using System;
using System.Windows.Input;

namespace rennero.qr.launcher.vm
{
    /// <summary>
    /// Commande qui relaie son exécution (et sa disponibilité) à des délégués.
    /// </summary>
    public class RelayCommand : ICommand
    {
        readonly Action<object> m_executer;
        readonly Predicate<object> m_peutExecuter;

        public RelayCommand(Action<object> executer)
            : this(executer, null)
        {
        }

        public RelayCommand(Action<object> executer, Predicate<object> peutExecuter)
        {
            m_executer = executer;
            m_peutExecuter = peutExecuter;
        }

        public bool CanExecute(object parametre)
        {
            // A null predicate makes the command always available.
            return m_peutExecuter == null || m_peutExecuter(parametre);
        }

        public event EventHandler CanExecuteChanged
        {
            // No event is raised directly: subscribers are forwarded to RequerySuggested, so WPF
            // re-queries CanExecute whenever it suggests.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parametre)
        {
            m_executer(parametre);
        }
    }
}
