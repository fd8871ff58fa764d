/*
 * Gives pccorredor the SOF data store, which has no cursors. getCursors returns an empty array,
 * and the result and parameter hooks do nothing.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pccorredor__sof : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// def is static, so every instance shares it. It is built only on the first call, while it
		/// is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public override string getDataStoreName( )
		{
			return "SOF";
		}

		public pccorredor__sof( )
		{
		}
	}

}
