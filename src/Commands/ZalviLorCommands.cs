/*
 * Enumerates where a SQL script comes from and how it is invoked, and declares a timestamped
 * command contract that ISqlScriptCommand extends with script text, input kind and invoker.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.SQLite;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

namespace ZalviLor.Commands
{
    #region Enums

    public enum SqlInvokeKind
	{
		Osql,
		Ado,
        AdoTransaction
	}
	/// <summary>
	/// InlineScript is 0, the default of an unset SqlInputKind.
	/// </summary>
	public enum SqlInputKind
	{
		InlineScript,
		InputFile,
	}
	
	#endregion
	#region Interfaces
	public interface IHistCommand
	{
		int Id {get;}
		DateTime TimeStamp {get;}
        string Description { get; }
		void Validate();
		bool Execute();
		void Fill(Hashtable args);
        bool RunInTransaction { get; }
	}
	[XmlRoot("SqlScriptCommand")]
	public interface ISqlScriptCommand : IHistCommand
	{
		SqlInputKind InputKind {get;set;}
		String Script {get;set;}
		SqlInvokeKind Invoker {get;set;}
	}

    #endregion
}
