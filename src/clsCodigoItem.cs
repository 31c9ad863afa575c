/*
 * Holds a code and description pair; ToString returns the description, which must not be null.
 */
namespace Duty
{
	class clsCodigoItem
	{
		private	string _strCodigo;
		private string _strDescripcion;

		public clsCodigoItem(){}

		public string Codigo
		{
			get{return _strCodigo;}
			set{_strCodigo = value;}
		}

		public string Descripcion
		{
			get{return _strDescripcion;}
			set{_strDescripcion = value;}
		}
		
		public override string ToString()
		{
			return _strDescripcion.ToString() ;
		}
	}
}
