/*
 * Reads the value of one row of the Parametro table by its code. execute stores the code,
 * initialize builds the buffers and the provider over prcgetparm__default, and executePrivate
 * takes the first matching row and then calls cleanup. A code with no row gives the empty string,
 * and so does a null value, which getString reads as empty.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Gives the value of the general parameter with the code given, or an empty string when
	/// there is none.
	/// </summary>
	public class prcgetparm : GXProcedure
	{
		public prcgetparm( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup does not close the caller's
		/// connections.
		/// </summary>
		public prcgetparm( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ParametroCode ,
		                     out string aP1_ParametroValor )
		{
			this.AV8ParametroCode = aP0_ParametroCode;
			// The empty default is the result when no parameter matches.
			this.AV9ParametroValor = "" ;
			initialize();
			executePrivate();
			aP1_ParametroValor=this.AV9ParametroValor;
		}

		void executePrivate( )
		{
			/* Using cursor P00A12 */
			pr_default.execute(0, new Object[] {AV8ParametroCode});
			// 101 is the end-of-cursor status, so for an unknown code the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A5ParametroCode = P00A12_A5ParametroCode[0];
				A6ParametroValor = P00A12_A6ParametroValor[0];
				// The value is taken from the first row only; the break below stops any further
				// reads.
				AV9ParametroValor = A6ParametroValor;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Using cursor P00A12 */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			P00A12_A5ParametroCode = new string[] {""} ;
			P00A12_A6ParametroValor = new string[] {""} ;
			A5ParametroCode = "";
			A6ParametroValor = "";
			// The two buffers line up with indexes 0 and 1 in getResults, as the buffer set of
			// cursor 0.
			pr_default = new DataStoreProvider(context, new prcgetparm__default(),
				new Object[][] {
					new Object[] {
					P00A12_A5ParametroCode, P00A12_A6ParametroValor
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ParametroCode ;
		private string AV9ParametroValor ;
		private string A5ParametroCode ;
		private string A6ParametroValor ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00A12_A5ParametroCode ;
		private string[] P00A12_A6ParametroValor ;
	}

	public class prcgetparm__default : DataStoreHelperBase
	{
		public override CursorDef[] getCursors( )
		{
			// The code is compared for equality, so an empty code only finds a row whose code is
			// empty.
			return new CursorDef[] {
				// 0 P00A12: a general parameter
				new CursorDef("SELECT ParametroCode, ParametroValor FROM Parametro WHERE ParametroCode = @AV8ParametroCode ORDER BY ParametroCode",
					new ParDef[] {new ParDef("AV8ParametroCode", DbType.String)})
			};
		}

		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read 1-based in SELECT order: the code first, then the value.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1);
					((string[]) buf[1])[0] = rslt.getString(2);
					return;
			}
		}
	}

}
