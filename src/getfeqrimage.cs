/*
 * Looks up one receipt header in FECab by company, date and header id, and returns its QR image as
 * the path of a file that holds the image bytes. execute copies the arguments into fields,
 * initialize builds the one-row buffers and the provider that runs the cursor defined by
 * getfeqrimage__default, and executePrivate takes the first matching row and then calls cleanup.
 * When no row matches, or the image column is null, the result stays the empty string.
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
	/// Gives the path of a file holding the QR image stored on a receipt header, or an empty
	/// string when the header has none.
	/// </summary>
	public class getfeqrimage : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it makes a fresh context with its data stores,
		/// and IsMain makes cleanup close those connections.
		/// </summary>
		public getfeqrimage( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public getfeqrimage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
		                     DateTime aP1_FEFechaAlta ,
		                     long aP2_FECabId ,
		                     out string aP3_FEQRImage )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabId = aP2_FECabId;
			// Starting empty is what the caller gets when the cursor finds no row.
			this.AV11FEQRImage = "" ;
			// initialize has to come first, since it creates pr_default and the buffers that
			// executePrivate reads.
			initialize();
			executePrivate();
			aP3_FEQRImage=this.AV11FEQRImage;
		}

		void executePrivate( )
		{
			/* Using cursor P00B12 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
			// Status 101 means the cursor has no current row, so an empty result skips the loop
			// entirely.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider has already copied the current row into slot 0 of each buffer
				// through getResults.
				A1EmpresaId = P00B12_A1EmpresaId[0];
				A2FEFechaAlta = P00B12_A2FEFechaAlta[0];
				A3FECabId = P00B12_A3FECabId[0];
				A258FEQRImage = P00B12_A258FEQRImage[0];
				AV11FEQRImage = A258FEQRImage;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Using cursor P00B12 */
				pr_default.readNext(0);
			}
			// Reached both after the break and when no row was found.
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
			P00B12_A1EmpresaId = new long[1] ;
			P00B12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00B12_A3FECabId = new long[1] ;
			P00B12_A258FEQRImage = new string[] {""} ;
			A2FEFechaAlta = DateTime.MinValue;
			A258FEQRImage = "";
			// The buffer arrays are given in the same order as the buf indexes that getResults
			// fills (0 to 3), as the buffer set of cursor 0.
			pr_default = new DataStoreProvider(context, new getfeqrimage__default(),
				new Object[][] {
					new Object[] {
					P00B12_A1EmpresaId, P00B12_A2FEFechaAlta, P00B12_A3FECabId, P00B12_A258FEQRImage
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8EmpresaId ;
		private long AV10FECabId ;
		private long A1EmpresaId ;
		private long A3FECabId ;
		private string AV11FEQRImage ;
		private string A258FEQRImage ;
		private DateTime AV9FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00B12_A1EmpresaId ;
		private DateTime[] P00B12_A2FEFechaAlta ;
		private long[] P00B12_A3FECabId ;
		private string[] P00B12_A258FEQRImage ;
	}

	public class getfeqrimage__default : DataStoreHelperBase
	{
		public override CursorDef[] getCursors( )
		{
			// The WHERE clause fixes the whole key, so at most one row is expected; the ORDER BY
			// decides which row is first should several match.
			return new CursorDef[] {
				// 0 P00B12: the QR image of a receipt header
				new CursorDef("SELECT EmpresaId, FEFechaAlta, FECabId, FEQRImage FROM FECab WHERE EmpresaId = @AV8EmpresaId AND FEFechaAlta = @AV9FEFechaAlta AND FECabId = @AV10FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId",
					new ParDef[] {new ParDef("AV8EmpresaId", DbType.Int64), new ParDef("AV9FEFechaAlta", DbType.Date), new ParDef("AV10FECabId", DbType.Int64)})
			};
		}

		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Column numbers are 1-based in SELECT order; the image in column 4 comes back as
				// a file path rather than as bytes.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getBLOBFile(4);
					return;
			}
		}
	}

}
