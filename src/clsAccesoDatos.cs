/*
 * Wraps two database paths: an OLE DB connection built from the constructor's provider, folder,
 * file and password values, and a SQL Server connection built by the parameterless constructor.
 * EjecutarSQL runs statements on the OLE DB connection and leaves any reader in DatosRetorno.
 * EjecutarSQLInternet fills and returns a DataTable, opening and closing the SQL connection around
 * each call.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

namespace Duty
{
	class clsAccesoDatos
	{
		private string _strProveedor;
		private string _strBaseDatos, _strOrigenBD, _strSistemaBD;
		private string _strUsuario, _strPassword;
		private OleDbConnection _objConexion;
		private SqlConnection _objConexionInternet;
		private OleDbDataReader _DatosRetorno;
		

		public clsAccesoDatos(string strProveedor, string strBaseDatos, string strOrigenBD, string strSistemaBD, string strUsuario, string strPassword)
		{
			this._strProveedor = strProveedor;
			this._strBaseDatos = strBaseDatos;
			this._strOrigenBD = strOrigenBD;
			this._strSistemaBD = strSistemaBD;
			this._strUsuario = strUsuario;
			this._strPassword = strPassword;
			// The connection is opened only when SistemaBD is exactly "Access"; for any other
			// value it is returned unopened.
			this._objConexion = this.EstablecerConexion();
		}


		public clsAccesoDatos()
		{
			this._objConexionInternet = this.EstablecerConexionInternet();
			

		}

		private SqlConnection EstablecerConexionInternet()
		{
			SqlConnection objConexion;

			try{
				objConexion = new SqlConnection("data source = db.example; initial catalog = SampleCatalog; user id = <user>; password = <password>"); 
								
				return objConexion ;

			}
			catch (Exception e)
			{
				throw (e);
			}
	
		}

		private OleDbConnection EstablecerConexion()
		{
			OleDbConnection objConexion;

			try
			{
				objConexion = new OleDbConnection();

				if (_strSistemaBD == "Access")
				{
					// Folder and file name are joined with no separator, so "C:\datos\" plus
					// "duty.mdb" gives "C:\datos\duty.mdb"; the folder must end with its own
					// separator.
					objConexion.ConnectionString = "Provider=" + _strProveedor + "; Data Source=" + _strOrigenBD.Trim() + _strBaseDatos.Trim() + ";Jet OLEDB:Database Password=" + _strPassword;
					objConexion.Open();
				}

				return objConexion;
			}

			catch (Exception e)
			{
				throw(e);
			}
		}

		public void EjecutarSQL(string pstrSQL, params object[] pobjParametros)
		{
			try
			{
				OleDbCommand cmdComando;

				cmdComando = new OleDbCommand(pstrSQL, _objConexion);
				// Valores de los parámetros '?' de la sentencia, en su orden.
				foreach (object objParametro in pobjParametros)
					cmdComando.Parameters.AddWithValue("?", objParametro);

				// The prefix check is case-sensitive, so "insert ..." or a statement with leading
				// spaces goes to the reader branch.
				if (pstrSQL.StartsWith("INSERT") || pstrSQL.StartsWith("UPDATE") || pstrSQL.StartsWith("DELETE"))
				{
					cmdComando.ExecuteNonQuery();

				}

				else
				{
					// Each query replaces the previous reader, and the new reader is left open.
					_DatosRetorno = cmdComando.ExecuteReader();
				}
			}
			catch(Exception e)
			{
				throw (e);
			}
		}

		public DataTable EjecutarSQLInternet (string pstrSQL)
		{
		

				SqlDataAdapter objAdaptador;
				DataTable objTabla;

				objTabla = new DataTable();
				objAdaptador = new SqlDataAdapter(pstrSQL, _objConexionInternet);
			
			try
			{
				// Close in the finally block runs even when Fill throws.
				_objConexionInternet.Open();

				objAdaptador.Fill(objTabla);

				return objTabla;
			}

			catch(Exception e)
			{
				throw (e);
			}

			finally
			{
				_objConexionInternet.Close();
			}
		}

		public string Proveedor
		{
			get {return _strProveedor;}
		}

		public string BaseDatos
		{
			get {return _strBaseDatos;}
		}

		public string OrigenBD
		{
			get {return _strOrigenBD;}
		}

		public string SistemaBD
		{
			get {return _strSistemaBD;}
		}

		public OleDbConnection Conexion
		{
			get {return _objConexion;}
		}

		public OleDbDataReader DatosRetorno
		{
			get {return _DatosRetorno;}
		}
	}
}
