/*
 * Declares a database contract for connecting, running queries or stored procedures with optional
 * string arguments, and closing, with results returned as DataSets.
 */
using System.Data;
using System.Collections.Generic;

namespace rennero.common.database
{
    public interface IBaseDonnees 	
    {
	    void Connecter();
	    void Fermer();
	    DataSet Requete(string req);
	    DataSet Procedure(string req, Dictionary<string, string> args);
	    DataSet Procedure(string req);
	}
}
