/*
 * Prints one electronic receipt header, with its detail lines, discounts and references, as a
 * series of fixed-height bands on a GeneXus printer. The receipt is selected by company, creation
 * date and header id. Main, execute and executeSubmit copy the inputs into fields, run initialize
 * to allocate the row buffers and the data store provider, then run executePrivate. executePrivate
 * reads two company parameters through S11364, then the header row through cursor 0, the branch
 * logo through S12375 and the remaining rows through the other cursors. Every band first calls
 * H650 with its height, which moves Gx_line and opens or closes pages, then draws at Gx_line plus
 * offsets and adds the height to Gx_line. The companion arcomprobantecfeetiquetadora__default
 * class holds the nine SQL cursors and copies each fetched row into the single-element arrays
 * registered in initialize, in the same order.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose fields hold four groups of values: the inputs (AV24EmpresaId,
	/// AV34FEFechaAlta, AV31FECabId, AV46NomPdf), the current row copied out of each cursor
	/// (A-prefixed values with n-prefixed null flags), the texts built for printing (AV-prefixed)
	/// and the P-prefixed one-element arrays the data store writes into. initialize resets all of
	/// these except the inputs on every execute, so a reused instance does not carry row values
	/// from a previous run.
	/// </summary>
	public class arcomprobantecfeetiquetadora : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context, loads the data stores and sets
		/// IsMain, so cleanup later waits for the printer and closes the connections this instance
		/// opened. Main and executeSubmit both build instances this way.
		/// </summary>
		public arcomprobantecfeetiquetadora( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Constructor for a call from another program. It shares the caller's context and sets
		/// IsMain false, so cleanup leaves the printer wait and the connections to the caller. No
		/// data stores are loaded here; it takes the Default store from the caller's context as it
		/// stands.
		/// </summary>
		public arcomprobantecfeetiquetadora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Hides the base release with an empty body, so calling release through this type does
		/// nothing.
		/// </summary>
		public new void release( )
		{
		}

		/// <summary>
		/// The command-line start: Gx_out, EmpresaId, FEFechaAlta as yyyy-mm-dd, FECabId and NomPdf.
		/// </summary>
		public static int Main( string[] args )
		{
			// A missing argument, a non-numeric id, a date that does not match the pattern
			// exactly, or any exception escaping the run lands in the catch. There it is logged
			// under "Design", written to the console and turned into exit code 1. Exit code 0 only
			// means execute returned.
			try
			{
				string aP0_Gx_out = args[0];
				long aP1_EmpresaId = long.Parse( args[1]);
				// ParseExact accepts only a four-digit year, two-digit month and two-digit day
				// joined by hyphens, with no time part, so the value reaches the header query as a
				// date at midnight.
				DateTime aP2_FEFechaAlta = DateTime.ParseExact( args[2], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
				long aP3_FECabId = long.Parse( args[3]);
				string aP4_NomPdf = args[4];
				// Uses the standalone constructor, so this process owns the context and cleanup
				// waits for the printer and closes connections. The ref values written back are
				// ignored here.
				new arcomprobantecfeetiquetadora().execute( ref aP0_Gx_out, ref aP1_EmpresaId, ref aP2_FEFechaAlta, ref aP3_FECabId, ref aP4_NomPdf);
				return 0 ;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine( e.ToString());
				return 1 ;
			}
		}

		/// <summary>
		/// Synchronous entry point: stores the five arguments in fields, lets initialize allocate
		/// buffers and the provider, runs the print, then copies the fields back into the ref
		/// arguments. The id, date and PDF name fields are written only by the entry points, so
		/// they come back exactly as passed; Gx_out is a base field, so any change to it depends on
		/// the printer calls.
		/// </summary>
		public void execute( ref string aP0_Gx_out ,
		                     ref long aP1_EmpresaId ,
		                     ref DateTime aP2_FEFechaAlta ,
		                     ref long aP3_FECabId ,
		                     ref string aP4_NomPdf )
		{
			Gx_out = aP0_Gx_out;
			this.AV24EmpresaId = aP1_EmpresaId;
			this.AV34FEFechaAlta = aP2_FEFechaAlta;
			this.AV31FECabId = aP3_FECabId;
			this.AV46NomPdf = aP4_NomPdf;
			// initialize must run after the inputs are stored and before executePrivate. It builds
			// pr_default, which every query in executePrivate uses, and it leaves the five input
			// fields untouched.
			initialize();
			executePrivate();
			aP0_Gx_out=this.Gx_out;
			aP1_EmpresaId=this.AV24EmpresaId;
			aP2_FEFechaAlta=this.AV34FEFechaAlta;
			aP3_FECabId=this.AV31FECabId;
			aP4_NomPdf=this.AV46NomPdf;
		}

		/// <summary>
		/// Variant that returns the PDF name. It passes this instance's own AV46NomPdf field as the
		/// fifth ref argument, so the name used and returned is whatever that field holds when the
		/// call starts; execute leaves it unchanged.
		/// </summary>
		public string executeUdp( ref string aP0_Gx_out ,
		                          ref long aP1_EmpresaId ,
		                          ref DateTime aP2_FEFechaAlta ,
		                          ref long aP3_FECabId )
		{
			execute(ref aP0_Gx_out, ref aP1_EmpresaId, ref aP2_FEFechaAlta, ref aP3_FECabId, ref aP4_NomPdf);
			return AV46NomPdf ;
		}

		/// <summary>
		/// Fire-and-forget entry point. It builds a fresh standalone instance, copies the inputs
		/// into it, gives its context the submit configuration of this instance's context,
		/// initializes it and queues its print on the thread pool. It returns before the print
		/// starts or ends. The ref arguments are refilled from this calling instance's fields, not
		/// from the worker, so they carry nothing from the queued run.
		/// </summary>
		public void executeSubmit( ref string aP0_Gx_out ,
		                          ref long aP1_EmpresaId ,
		                          ref DateTime aP2_FEFechaAlta ,
		                          ref long aP3_FECabId ,
		                          ref string aP4_NomPdf )
		{
			arcomprobantecfeetiquetadora objarcomprobantecfeetiquetadora;
			objarcomprobantecfeetiquetadora = new arcomprobantecfeetiquetadora();
			objarcomprobantecfeetiquetadora.Gx_out = aP0_Gx_out;
			objarcomprobantecfeetiquetadora.AV24EmpresaId = aP1_EmpresaId;
			objarcomprobantecfeetiquetadora.AV34FEFechaAlta = aP2_FEFechaAlta;
			objarcomprobantecfeetiquetadora.AV31FECabId = aP3_FECabId;
			objarcomprobantecfeetiquetadora.AV46NomPdf = aP4_NomPdf;
			// The new instance's own context, created by its parameterless constructor, takes the
			// submit settings from this instance's context before initialize builds the provider
			// on it.
			objarcomprobantecfeetiquetadora.context.SetSubmitInitialConfig(context);
			objarcomprobantecfeetiquetadora.initialize();
			// The callback is a method of this instance, but it casts stateInfo and runs the new
			// instance, so all state of the queued run lives in that object.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objarcomprobantecfeetiquetadora);
			aP0_Gx_out=this.Gx_out;
			aP1_EmpresaId=this.AV24EmpresaId;
			aP2_FEFechaAlta=this.AV34FEFechaAlta;
			aP3_FECabId=this.AV31FECabId;
			aP4_NomPdf=this.AV46NomPdf;
		}

		/// <summary>
		/// Runs a queued print on a pool thread. A failure is logged under "Design" and rethrown;
		/// no caller waits on this thread, so the rethrown exception is unhandled there.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((arcomprobantecfeetiquetadora)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Draws the receipt. Order matters: the printer is set up first, then the two company
		/// parameters are read, then the single header row drives every other query and band. The
		/// trailing footer call and the finally block close the page and the document; the finally
		/// block also runs after an early return or an interruption.
		/// </summary>
		void executePrivate( )
		{
			// Page geometry: no top margin, bottom margin 6, 15 units per line and a 100 by 100
			// page.
			M_top = 0;
			M_bot = 6;
			// Provisional page length of 66 less the bottom margin of 6, which is 60; it is
			// replaced once the printer is open.
			P_lines = (int)(66-M_bot);
			getPrinter().GxClearAttris() ;
			lineHeight = 15;
			PrtOffset = 0;
			gxXPage = 100;
			gxYPage = 100;
			try
			{
				// If the printer cannot be opened, the run cleans up and returns. The return is
				// inside the try, so the finally block below still calls GxEndPage, GxEndDocument
				// and endPrinter afterwards.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "IMPRESORA", "", 2, 1, 256, 21600, 4032, 0, 1, 1, 0, 1, 1) )
				{
					cleanup();
					return  ;
				}
				// The document name and non-modal mode are set before any page is started.
				getPrinter().GxSetDocName("RComprobante") ;
				getPrinter().setModal(false) ;
				// Page length in units after six line heights. With gxYPage still 100 and
				// lineHeight 15, P_lines is 100 - 90 = 10. Every band below asks H650 for at least
				// 15 units, so each positive-height call finds Gx_line + Inc above 10, ends the
				// page in progress and starts a new one; each band then lands on a page of its
				// own.
				P_lines = (int)(gxYPage-(lineHeight*(6)));
				// Starting one past the page length makes the first band's H650 call open the
				// first page.
				Gx_line = (int)(P_lines+1);
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				// S11364 reads the parameter named in AV26EmpresaParametroCode for AV24EmpresaId
				// into AV8EmpresaParametroValor, or an empty string when the company has no such
				// row. The code must therefore be set before each call, and the result copied out
				// before the next call.
				AV26EmpresaParametroCode = "RESOLUCION_DGI";
				S11364 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// AV53Resolucion_DGI starts as the company-wide parameter. Inside the header loop
				// it is overwritten by the resolution for the receipt type, after which it only
				// decides the label in AV72res. The resolution text that is printed is
				// AV52Resolucion, taken here once.
				AV53Resolucion_DGI = AV8EmpresaParametroValor;
				// Keeps at most 75 characters of the parameter, counting from position 1.
				AV52Resolucion = StringUtil.Substring( AV53Resolucion_DGI, 1, 75);
				AV26EmpresaParametroCode = "URL_COMPROBANTE";
				S11364 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// Trimmed once here. An external invoice later clears it, and it is printed under
				// the verification prompt in both totals bands.
				AV59urlConsultaComprobante = StringUtil.Trim( AV8EmpresaParametroValor);
				/* Using cursor P00652 */
				pr_default.execute(0, new Object[] {AV24EmpresaId, AV34FEFechaAlta, AV31FECabId});
				// Cursor 0 (P00652) reads the header joined to its company by the full key of
				// company, creation date and header id. The loop body ends with an unconditional
				// break, so at most one header is printed. When no header matches, the loop is
				// skipped and only the closing footer call and the finally block run.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the fetched row out of the buffers filled for cursor 0. Each A value
					// has an n flag that is true when the column was NULL; the null checks further
					// down read the P00652_n arrays directly.
					A3FECabId = P00652_A3FECabId[0];
					A2FEFechaAlta = P00652_A2FEFechaAlta[0];
					A1EmpresaId = P00652_A1EmpresaId[0];
					A4FEIDDocTipoCFE = P00652_A4FEIDDocTipoCFE[0];
					n4FEIDDocTipoCFE = P00652_n4FEIDDocTipoCFE[0];
					A21FEEMICdgDGISucur = P00652_A21FEEMICdgDGISucur[0];
					n21FEEMICdgDGISucur = P00652_n21FEEMICdgDGISucur[0];
					A14FEEMIRUCEmisor = P00652_A14FEEMIRUCEmisor[0];
					n14FEEMIRUCEmisor = P00652_n14FEEMIRUCEmisor[0];
					A310FEFacturaEsExterna = P00652_A310FEFacturaEsExterna[0];
					n310FEFacturaEsExterna = P00652_n310FEFacturaEsExterna[0];
					A12FEIDDocFmaPago = P00652_A12FEIDDocFmaPago[0];
					n12FEIDDocFmaPago = P00652_n12FEIDDocFmaPago[0];
					A231FEHash = P00652_A231FEHash[0];
					n231FEHash = P00652_n231FEHash[0];
					A519FEIDDOCIndCobPropia = P00652_A519FEIDDOCIndCobPropia[0];
					n519FEIDDOCIndCobPropia = P00652_n519FEIDDOCIndCobPropia[0];
					A564EmpresaEmiteTicketsRes = P00652_A564EmpresaEmiteTicketsRes[0];
					n564EmpresaEmiteTicketsRes = P00652_n564EmpresaEmiteTicketsRes[0];
					A563EmpresaEmiteFacturasRes = P00652_A563EmpresaEmiteFacturasRes[0];
					n563EmpresaEmiteFacturasRes = P00652_n563EmpresaEmiteFacturasRes[0];
					A567EmpresaEmiteFacExpRes = P00652_A567EmpresaEmiteFacExpRes[0];
					n567EmpresaEmiteFacExpRes = P00652_n567EmpresaEmiteFacExpRes[0];
					A570EmpresaEmiteRemitosExpRes = P00652_A570EmpresaEmiteRemitosExpRes[0];
					n570EmpresaEmiteRemitosExpRes = P00652_n570EmpresaEmiteRemitosExpRes[0];
					A566EmpresaEmiteResgRes = P00652_A566EmpresaEmiteResgRes[0];
					n566EmpresaEmiteResgRes = P00652_n566EmpresaEmiteResgRes[0];
					A569EmpresaEmiteCuentaAjenaRes = P00652_A569EmpresaEmiteCuentaAjenaRes[0];
					n569EmpresaEmiteCuentaAjenaRes = P00652_n569EmpresaEmiteCuentaAjenaRes[0];
					A25FERECTipoDocRecep = P00652_A25FERECTipoDocRecep[0];
					n25FERECTipoDocRecep = P00652_n25FERECTipoDocRecep[0];
					A26FERECCodPaisRecep = P00652_A26FERECCodPaisRecep[0];
					n26FERECCodPaisRecep = P00652_n26FERECCodPaisRecep[0];
					A27FERECDocRecep = P00652_A27FERECDocRecep[0];
					n27FERECDocRecep = P00652_n27FERECDocRecep[0];
					A29FERECDirRecep = P00652_A29FERECDirRecep[0];
					n29FERECDirRecep = P00652_n29FERECDirRecep[0];
					A28FERECRznSocRecep = P00652_A28FERECRznSocRecep[0];
					n28FERECRznSocRecep = P00652_n28FERECRznSocRecep[0];
					A30FERECCiudadRecep = P00652_A30FERECCiudadRecep[0];
					n30FERECCiudadRecep = P00652_n30FERECCiudadRecep[0];
					A103FECabEstadoFactura = P00652_A103FECabEstadoFactura[0];
					n103FECabEstadoFactura = P00652_n103FECabEstadoFactura[0];
					A154FEError = P00652_A154FEError[0];
					n154FEError = P00652_n154FEError[0];
					A24FEEMIDepartamento = P00652_A24FEEMIDepartamento[0];
					n24FEEMIDepartamento = P00652_n24FEEMIDepartamento[0];
					A528FECAECausalCAEEsp = P00652_A528FECAECausalCAEEsp[0];
					n528FECAECausalCAEEsp = P00652_n528FECAECausalCAEEsp[0];
					A520FEIDDOCIndPropiedadType = P00652_A520FEIDDOCIndPropiedadType[0];
					n520FEIDDOCIndPropiedadType = P00652_n520FEIDDOCIndPropiedadType[0];
					A524FEIDDOCDocPropExt = P00652_A524FEIDDOCDocPropExt[0];
					n524FEIDDOCDocPropExt = P00652_n524FEIDDOCDocPropExt[0];
					A523FEIDDOCDocProp = P00652_A523FEIDDOCDocProp[0];
					n523FEIDDOCDocProp = P00652_n523FEIDDOCDocProp[0];
					A525FEIDDOCRznSocType = P00652_A525FEIDDOCRznSocType[0];
					n525FEIDDOCRznSocType = P00652_n525FEIDDOCRznSocType[0];
					A23FEEMICiudad = P00652_A23FEEMICiudad[0];
					n23FEEMICiudad = P00652_n23FEEMICiudad[0];
					A34FETOTTpoMoneda = P00652_A34FETOTTpoMoneda[0];
					n34FETOTTpoMoneda = P00652_n34FETOTTpoMoneda[0];
					A7FEIDDocFchEmis = P00652_A7FEIDDocFchEmis[0];
					n7FEIDDocFchEmis = P00652_n7FEIDDocFchEmis[0];
					A5FEIDDocSerie = P00652_A5FEIDDocSerie[0];
					n5FEIDDocSerie = P00652_n5FEIDDocSerie[0];
					A6FEIDDocNro = P00652_A6FEIDDocNro[0];
					n6FEIDDocNro = P00652_n6FEIDDocNro[0];
					A22FEEMIDomFiscal = P00652_A22FEEMIDomFiscal[0];
					n22FEEMIDomFiscal = P00652_n22FEEMIDomFiscal[0];
					A15FEEMIRznSoc = P00652_A15FEEMIRznSoc[0];
					n15FEEMIRznSoc = P00652_n15FEEMIRznSoc[0];
					A572FEIDDocFchValor = P00652_A572FEIDDocFchValor[0];
					n572FEIDDocFchValor = P00652_n572FEIDDocFchValor[0];
					A518FEIDDOCIndPagCta3ros = P00652_A518FEIDDOCIndPagCta3ros[0];
					n518FEIDDOCIndPagCta3ros = P00652_n518FEIDDOCIndPagCta3ros[0];
					A259FEQRLink = P00652_A259FEQRLink[0];
					n259FEQRLink = P00652_n259FEQRLink[0];
					A107FECAENA = P00652_A107FECAENA[0];
					n107FECAENA = P00652_n107FECAENA[0];
					A106FECAEHnro = P00652_A106FECAEHnro[0];
					n106FECAEHnro = P00652_n106FECAEHnro[0];
					A105FECAEDnro = P00652_A105FECAEDnro[0];
					n105FECAEDnro = P00652_n105FECAEDnro[0];
					A527FECAEEspecial = P00652_A527FECAEEspecial[0];
					n527FECAEEspecial = P00652_n527FECAEEspecial[0];
					A36FETOTMntNoGrv = P00652_A36FETOTMntNoGrv[0];
					n36FETOTMntNoGrv = P00652_n36FETOTMntNoGrv[0];
					A109FECAEFVD = P00652_A109FECAEFVD[0];
					n109FECAEFVD = P00652_n109FECAEFVD[0];
					A48FETOTMntTotal = P00652_A48FETOTMntTotal[0];
					n48FETOTMntTotal = P00652_n48FETOTMntTotal[0];
					A54FETOTMontoNF = P00652_A54FETOTMontoNF[0];
					n54FETOTMontoNF = P00652_n54FETOTMontoNF[0];
					A55FETOTMntPagar = P00652_A55FETOTMntPagar[0];
					n55FETOTMntPagar = P00652_n55FETOTMntPagar[0];
					A45FETOTMntIVATasaMin = P00652_A45FETOTMntIVATasaMin[0];
					n45FETOTMntIVATasaMin = P00652_n45FETOTMntIVATasaMin[0];
					A40FETOTMntNetoIvaTasaMin = P00652_A40FETOTMntNetoIvaTasaMin[0];
					n40FETOTMntNetoIvaTasaMin = P00652_n40FETOTMntNetoIvaTasaMin[0];
					A39FETOTMntIVaenSusp = P00652_A39FETOTMntIVaenSusp[0];
					n39FETOTMntIVaenSusp = P00652_n39FETOTMntIVaenSusp[0];
					A46FETOTMntIVATasaBasica = P00652_A46FETOTMntIVATasaBasica[0];
					n46FETOTMntIVATasaBasica = P00652_n46FETOTMntIVATasaBasica[0];
					A41FETOTMntNetoIVATasaBasica = P00652_A41FETOTMntNetoIVATasaBasica[0];
					n41FETOTMntNetoIVATasaBasica = P00652_n41FETOTMntNetoIVATasaBasica[0];
					A179FEAdenda = P00652_A179FEAdenda[0];
					n179FEAdenda = P00652_n179FEAdenda[0];
					A564EmpresaEmiteTicketsRes = P00652_A564EmpresaEmiteTicketsRes[0];
					n564EmpresaEmiteTicketsRes = P00652_n564EmpresaEmiteTicketsRes[0];
					A563EmpresaEmiteFacturasRes = P00652_A563EmpresaEmiteFacturasRes[0];
					n563EmpresaEmiteFacturasRes = P00652_n563EmpresaEmiteFacturasRes[0];
					A567EmpresaEmiteFacExpRes = P00652_A567EmpresaEmiteFacExpRes[0];
					n567EmpresaEmiteFacExpRes = P00652_n567EmpresaEmiteFacExpRes[0];
					A570EmpresaEmiteRemitosExpRes = P00652_A570EmpresaEmiteRemitosExpRes[0];
					n570EmpresaEmiteRemitosExpRes = P00652_n570EmpresaEmiteRemitosExpRes[0];
					A566EmpresaEmiteResgRes = P00652_A566EmpresaEmiteResgRes[0];
					n566EmpresaEmiteResgRes = P00652_n566EmpresaEmiteResgRes[0];
					A569EmpresaEmiteCuentaAjenaRes = P00652_A569EmpresaEmiteCuentaAjenaRes[0];
					n569EmpresaEmiteCuentaAjenaRes = P00652_n569EmpresaEmiteCuentaAjenaRes[0];
					// The branch DGI code from the header selects the logo in S12375 and, if the
					// header has no phone, the branch phone later.
					AV9FEEMICdgDGISucur = (short)(A21FEEMICdgDGISucur);
					// S12375 sets AV56SucursalLogo and AV77Sucursallogo_GXI from the branch rows
					// with this DGI code, or clears both when none match.
					S12375 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					// numerica12string turns the issuer RUC number into AV68RutEmisorChar, the
					// text printed in the RUT Emisor box.
					new numerica12string(context ).execute( A14FEEMIRUCEmisor, out  AV68RutEmisorChar) ;
					// For an external invoice, the logo, the resolution text and the verification
					// URL are blanked. This suppresses the logo band below and prints empty texts
					// where the resolution and the URL go.
					if ( A310FEFacturaEsExterna == 1 )
					{
						AV56SucursalLogo = "";
						AV77Sucursallogo_GXI = "";
						AV52Resolucion = "";
						AV59urlConsultaComprobante = "";
					}
					// The logo band is drawn when either logo field is non-empty; the image URL is
					// drawn when the local logo is empty.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV56SucursalLogo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV77Sucursallogo_GXI)) ) )
					{
						// Logo band of 133 units. The bitmap is fitted between x 38 and 218 and
						// into the first 130 units, leaving a 3-unit gap below it.
						H650( false, 133) ;
						getPrinter().GxDrawBitMap((String.IsNullOrEmpty(StringUtil.RTrim( AV56SucursalLogo)) ? AV77Sucursallogo_GXI : AV56SucursalLogo), 38, Gx_line+0, 218, Gx_line+130) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+133;
					}
					// Payment form: 1 prints Contado and 2 prints Crédito. Any other value leaves
					// the empty string set by initialize.
					if ( A12FEIDDocFmaPago == 1 )
					{
						AV36FEIDDocFmaPago = "Contado";
					}
					else if ( A12FEIDDocFmaPago == 2 )
					{
						AV36FEIDDocFmaPago = "Crédito";
					}
					AV35FEHash = A231FEHash;
					// Suffix appended to every receipt type name, including names read from the
					// TipoCFE table. Only the value 1 adds " Cobranza", with its leading space.
					if ( A519FEIDDOCIndCobPropia == 1 )
					{
						AV70textCobranza = " Cobranza";
					}
					else
					{
						AV70textCobranza = "";
					}
					// Maps the known type codes to fixed names. For example, type 111 with the
					// collection flag set gives "E-Factura Cobranza", and type 201 without it
					// gives "E-Ticket (cont)". Codes not listed fall through to the TipoCFE table
					// lookup.
					if ( A4FEIDDocTipoCFE == 101 )
					{
						AV57TipoCFE = "E-Ticket" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 102 )
					{
						AV57TipoCFE = "NC E-Ticket" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 103 )
					{
						AV57TipoCFE = "ND E-Ticket" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 111 )
					{
						AV57TipoCFE = "E-Factura" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 112 )
					{
						AV57TipoCFE = "NC E-Factura" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 113 )
					{
						AV57TipoCFE = "ND E-Factura" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 121 )
					{
						AV57TipoCFE = "E-Factura Expo" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 122 )
					{
						AV57TipoCFE = "NC E-Factura Expo" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 123 )
					{
						AV57TipoCFE = "ND E-Factura Expo" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 124 )
					{
						AV57TipoCFE = "E-Remito Expo" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 181 )
					{
						AV57TipoCFE = "E-Remito" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 182 )
					{
						AV57TipoCFE = "E-Resguardo" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 201 )
					{
						AV57TipoCFE = "E-Ticket (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 202 )
					{
						AV57TipoCFE = "NC E-Ticket (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 203 )
					{
						AV57TipoCFE = "ND E-Ticket (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 211 )
					{
						AV57TipoCFE = "E-Factura (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 212 )
					{
						AV57TipoCFE = "NC E-Factura (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 213 )
					{
						AV57TipoCFE = "ND E-Factura (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 221 )
					{
						AV57TipoCFE = "E-Factura Expo (Cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 222 )
					{
						AV57TipoCFE = "NC E-Factura Expo (Cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 223 )
					{
						AV57TipoCFE = "ND E-Factura Expo (Cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 224 )
					{
						AV57TipoCFE = "E-Remito Expo (Cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 281 )
					{
						AV57TipoCFE = "E-Remito (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 282 )
					{
						AV57TipoCFE = "E-Resguardo (cont)" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 131 )
					{
						AV57TipoCFE = "E-Ticket CA" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 132 )
					{
						AV57TipoCFE = "NC E-Ticket CA" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 133 )
					{
						AV57TipoCFE = "ND E-Ticket CA" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 141 )
					{
						AV57TipoCFE = "E-Factura CA" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 142 )
					{
						AV57TipoCFE = "NC E-Factura CA" + AV70textCobranza;
					}
					else if ( A4FEIDDocTipoCFE == 143 )
					{
						AV57TipoCFE = "ND E-Factura CA" + AV70textCobranza;
					}
					else
					{
						/* Using cursor P00653 */
						pr_default.execute(1, new Object[] {n4FEIDDocTipoCFE, A4FEIDDocTipoCFE});
						// Cursor 1 (P00653) takes the name and resolution of an unlisted type from
						// the TipoCFE table. The execute call passes the header's null flag ahead
						// of the value, matching the only ParDef declared with a third argument.
						// Only the first row is used. If no row matches, AV57TipoCFE stays empty
						// and AV53Resolucion_DGI keeps the company parameter.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A429TipoCFE = P00653_A429TipoCFE[0];
							A432TipoCFEResolucion = P00653_A432TipoCFEResolucion[0];
							A430TipoCFENombre = P00653_A430TipoCFENombre[0];
							AV53Resolucion_DGI = A432TipoCFEResolucion;
							AV57TipoCFE = A430TipoCFENombre + AV70textCobranza;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* Using cursor P00653 */
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					// Overrides the resolution by family, using the company columns joined into
					// the header row. Tickets 101-103 and 201-203, invoices 111-113 and 211-213
					// and export invoices 121-123 and 221-223 each use their own column, as do
					// export remittances 124 and 224. Codes 181, 182, 281 and 282 use the
					// resguardo column, and 131-133 and 141-143 use the cuenta ajena column. These
					// groups cover every code named in the chain above, so only table-looked-up
					// types keep a resolution from P00653.
					if ( ( A4FEIDDocTipoCFE == 101 ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 201 ) || ( A4FEIDDocTipoCFE == 202 ) || ( A4FEIDDocTipoCFE == 203 ) )
					{
						AV53Resolucion_DGI = A564EmpresaEmiteTicketsRes;
					}
					else if ( ( A4FEIDDocTipoCFE == 111 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 211 ) || ( A4FEIDDocTipoCFE == 212 ) || ( A4FEIDDocTipoCFE == 213 ) )
					{
						AV53Resolucion_DGI = A563EmpresaEmiteFacturasRes;
					}
					else if ( ( A4FEIDDocTipoCFE == 121 ) || ( A4FEIDDocTipoCFE == 122 ) || ( A4FEIDDocTipoCFE == 123 ) || ( A4FEIDDocTipoCFE == 221 ) || ( A4FEIDDocTipoCFE == 222 ) || ( A4FEIDDocTipoCFE == 223 ) )
					{
						AV53Resolucion_DGI = A567EmpresaEmiteFacExpRes;
					}
					else if ( ( A4FEIDDocTipoCFE == 124 ) || ( A4FEIDDocTipoCFE == 224 ) )
					{
						AV53Resolucion_DGI = A570EmpresaEmiteRemitosExpRes;
					}
					else if ( ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 281 ) || ( A4FEIDDocTipoCFE == 282 ) )
					{
						AV53Resolucion_DGI = A566EmpresaEmiteResgRes;
					}
					else if ( ( A4FEIDDocTipoCFE == 131 ) || ( A4FEIDDocTipoCFE == 132 ) || ( A4FEIDDocTipoCFE == 133 ) || ( A4FEIDDocTipoCFE == 141 ) || ( A4FEIDDocTipoCFE == 142 ) || ( A4FEIDDocTipoCFE == 143 ) )
					{
						AV53Resolucion_DGI = A569EmpresaEmiteCuentaAjenaRes;
					}
					// A resolution shaped like dd/mm/yyyy (day 00 to 31, month 00 to 12, any four
					// digits, slashes required) is labeled "Fecha emisor". Anything else, an empty
					// value included, is labeled "Res.". The label is printed beside
					// AV52Resolucion, not beside the value tested here.
					if ( GxRegex.IsMatch(AV53Resolucion_DGI,"^([0-2][0-9]|(3)[0-1])(\\/)(((0)[0-9])|((1)[0-2]))(\\/)\\d{4}$") )
					{
						AV72res = "Fecha emisor";
					}
					else
					{
						AV72res = "Res.";
					}
					// AV79GXLvl170 records whether P00654 returned a row, so the branch phone is
					// looked up only when the header has no phone.
					AV79GXLvl170 = 0;
					/* Using cursor P00654 */
					pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Cursor 2 (P00654) lists the header's phones ordered by number. The break
					// keeps only the first, which is the lowest in sort order.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A18FEEMITelefono = P00654_A18FEEMITelefono[0];
						AV79GXLvl170 = 1;
						AV23EMITelefono = A18FEEMITelefono;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* Using cursor P00654 */
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// No header phone: fall back to the phone of the company's branch with the
					// header's DGI code. This loop has no break, so when several branches share
					// the code, the last one in SucursalId order supplies the phone. With no
					// match, AV23EMITelefono stays empty.
					if ( AV79GXLvl170 == 0 )
					{
						AV9FEEMICdgDGISucur = (short)(A21FEEMICdgDGISucur);
						/* Using cursor P00655 */
						pr_default.execute(3, new Object[] {AV24EmpresaId, AV9FEEMICdgDGISucur});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A320SucursalCodDgiSuc = P00655_A320SucursalCodDgiSuc[0];
							A1EmpresaId = P00655_A1EmpresaId[0];
							A319SucursalTelefono = P00655_A319SucursalTelefono[0];
							A51SucursalId = P00655_A51SucursalId[0];
							AV23EMITelefono = A319SucursalTelefono;
							/* Using cursor P00655 */
							pr_default.readNext(3);
						}
						pr_default.close(3);
					}
					// Only types 101 to 103 get the consumer layout. Every other type, 201 to 203
					// included, gets the RUT COMPRADOR layout below.
					if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) )
					{
						AV50RECEPTOR = "CONSUMO FINAL";
						// Document type labels: 2 RUT, 3 C.I, 4 Otros, 5 Pasaporte, 6 DNI. Any
						// other value leaves AV58tipoDoc empty, which selects the branch below
						// that prints an empty identification line.
						if ( A25FERECTipoDocRecep == 2 )
						{
							AV58tipoDoc = "RUT";
						}
						else if ( A25FERECTipoDocRecep == 3 )
						{
							AV58tipoDoc = "C.I";
						}
						else if ( A25FERECTipoDocRecep == 4 )
						{
							AV58tipoDoc = "Otros";
						}
						else if ( A25FERECTipoDocRecep == 5 )
						{
							AV58tipoDoc = "Pasaporte";
						}
						else if ( A25FERECTipoDocRecep == 6 )
						{
							AV58tipoDoc = "DNI";
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58tipoDoc)) )
						{
							// Joins the trimmed label, document and country with " - ". For
							// example, type 3, document 1234567 and country UY give "C.I - 1234567
							// - UY".
							AV18CONSUMIDOR_FINAL = StringUtil.Trim( AV58tipoDoc) + " - " + StringUtil.Trim( A27FERECDocRecep) + " - " + StringUtil.Trim( A26FERECCodPaisRecep);
							AV22DOMICILIO_FISCAL = StringUtil.Trim( A29FERECDirRecep);
							AV49RAZON_SOCIAL = A28FERECRznSocRecep;
						}
						else
						{
							AV18CONSUMIDOR_FINAL = "";
							AV22DOMICILIO_FISCAL = StringUtil.Trim( A29FERECDirRecep);
							AV49RAZON_SOCIAL = A28FERECRznSocRecep;
						}
					}
					else
					{
						// Business receiver: the document is printed untrimmed. The address
						// becomes the trimmed street, a comma and the untrimmed city with no space
						// between them, so street X and city Y give "X,Y".
						AV50RECEPTOR = "RUT COMPRADOR";
						AV18CONSUMIDOR_FINAL = A27FERECDocRecep;
						AV49RAZON_SOCIAL = A28FERECRznSocRecep;
						AV22DOMICILIO_FISCAL = StringUtil.Trim( A29FERECDirRecep) + "," + A30FERECCiudadRecep;
					}
					// The state decides the layout. "ER" prints an error notice with the stored
					// error text; "PF", NULL or blank prints a pending notice; any other state
					// prints the full receipt. The first two skip the header block, items, totals,
					// image, addenda and references entirely.
					if ( StringUtil.StrCmp(A103FECabEstadoFactura, "ER") == 0 )
					{
						H650( false, 28) ;
						getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("COMPROBANTE CON ERROR.", 0, Gx_line+0, 257, Gx_line+22, 256, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+28;
						// Wraps the error text at 40 characters per line. Each wrapped line is
						// fetched by its index, counting from 1, and gets a 23-unit band of its
						// own. AV43I is the shared counter that the addenda and the reference
						// heading flag reuse later.
						AV45nlin = (short)(LVCharUtil.LinesWrap( A154FEError, 40));
						AV43I = 1;
						while ( AV43I <= AV45nlin )
						{
							AV21dError = LVCharUtil.GetLineWrap( A154FEError, (int)(AV43I), (short)(40));
							H650( false, 23) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV21dError, "")), 8, Gx_line+0, 263, Gx_line+15, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+23;
							AV43I = (short)(AV43I+1);
						}
					}
					else if ( ( StringUtil.StrCmp(A103FECabEstadoFactura, "PF") == 0 ) || P00652_n103FECabEstadoFactura[0] || String.IsNullOrEmpty(StringUtil.RTrim( A103FECabEstadoFactura)) )
					{
						// Pending notice in a 99-unit band. Its four texts are placed by y offset:
						// 0, 17, 50 and 67 from the band top.
						H650( false, 99) ;
						getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("COMPROBANTE PENDIENTE", 8, Gx_line+0, 266, Gx_line+22, 0, 0, 0) ;
						getPrinter().GxDrawText("VERIFIQUE MODULO", 42, Gx_line+50, 221, Gx_line+72, 256, 0, 0) ;
						getPrinter().GxDrawText("DE FIRMA .", 83, Gx_line+17, 191, Gx_line+39, 0, 0, 0) ;
						getPrinter().GxDrawText("FIRMADOR.", 83, Gx_line+67, 182, Gx_line+89, 256, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+99;
					}
					else
					{
						// Exact comparison with "Montevideo": that department prints only
						// "Uruguay". Any other department prints its trimmed name followed by
						// ",Uruguay", so an empty department gives ",Uruguay".
						if ( StringUtil.StrCmp(A24FEEMIDepartamento, "Montevideo") != 0 )
						{
							AV20DepartamentoPais = StringUtil.Trim( A24FEEMIDepartamento) + ",Uruguay";
						}
						else
						{
							AV20DepartamentoPais = "Uruguay";
						}
						// The cause box is drawn only for a non-zero, non-NULL special CAE cause.
						// Codes 1 to 4 get a text; any other non-zero code still draws the 48-unit
						// box with the "Causal" heading and an empty text.
						if ( ! ( (0==A528FECAECausalCAEEsp) || P00652_n528FECAECausalCAEEsp[0] ) )
						{
							if ( A528FECAECausalCAEEsp == 1 )
							{
								AV71FECAECausalCAEEspStr = "Contribuyente Exonerado";
							}
							else if ( A528FECAECausalCAEEsp == 2 )
							{
								AV71FECAECausalCAEEspStr = "IVA MINIMO";
							}
							else if ( A528FECAECausalCAEEsp == 3 )
							{
								AV71FECAECausalCAEEspStr = "Monotributo";
							}
							else if ( A528FECAECausalCAEEsp == 4 )
							{
								AV71FECAECausalCAEEspStr = "Monotributo MIDES";
							}
							// Two stacked cells: the heading in the top cell and the cause text in
							// the second.
							H650( false, 48) ;
							getPrinter().GxDrawRect(13, Gx_line+0, 263, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(13, Gx_line+18, 263, Gx_line+43, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV71FECAECausalCAEEspStr, "")), 13, Gx_line+20, 263, Gx_line+35, 1, 0, 0) ;
							getPrinter().GxDrawText("Causal", 13, Gx_line+0, 263, Gx_line+15, 1, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+48;
						}
						// Third-party goods box, only when the property type is 1. It draws the
						// owner's name, the type number with picture Z9 and the two owner document
						// fields, both of which share the rectangle at offset 53.
						if ( A520FEIDDOCIndPropiedadType == 1 )
						{
							H650( false, 68) ;
							getPrinter().GxDrawRect(13, Gx_line+18, 263, Gx_line+66, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(13, Gx_line+0, 263, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Bienes de terceros", 13, Gx_line+0, 263, Gx_line+15, 1, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A525FEIDDOCRznSocType, "")), 13, Gx_line+27, 263, Gx_line+42, 1, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A523FEIDDOCDocProp, "")), 13, Gx_line+53, 263, Gx_line+68, 1, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A524FEIDDOCDocPropExt, "")), 13, Gx_line+53, 263, Gx_line+68, 1, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A520FEIDDOCIndPropiedadType), "Z9"), 13, Gx_line+40, 263, Gx_line+55, 1, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+68;
						}
						// Main header band of 273 units. Issuer name, address, city, department
						// and phone fill the first 82 units, and the RUT box sits at 100 to 133.
						// Type, series, number and payment form sit at 133 to 165, and the
						// receiver block runs from 167 to 232. The issue date and currency sit
						// around the line at 250.
						H650( false, 273) ;
						getPrinter().GxDrawRect(8, Gx_line+133, 258, Gx_line+150, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(8, Gx_line+167, 258, Gx_line+184, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(192, Gx_line+133, 192, Gx_line+166, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(142, Gx_line+133, 142, Gx_line+166, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(100, Gx_line+133, 100, Gx_line+166, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(9, Gx_line+250, 259, Gx_line+250, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(8, Gx_line+117, 258, Gx_line+234, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(8, Gx_line+100, 258, Gx_line+117, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("RUT Emisor", 100, Gx_line+100, 163, Gx_line+115, 257, 0, 0) ;
						getPrinter().GxDrawText("Serie", 108, Gx_line+133, 136, Gx_line+148, 256, 0, 0) ;
						getPrinter().GxDrawText("Número", 150, Gx_line+133, 191, Gx_line+148, 256, 0, 0) ;
						getPrinter().GxDrawText("F. pago", 208, Gx_line+133, 247, Gx_line+148, 256, 0, 0) ;
						getPrinter().GxDrawText("Cmp.", 40, Gx_line+133, 90, Gx_line+148, 0, 0, 0) ;
						// Picture ZZZZZZ9 prints up to seven digits, with blanks in place of
						// leading zeros.
						getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A6FEIDDocNro), "ZZZZZZ9"), 142, Gx_line+150, 192, Gx_line+165, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 100, Gx_line+150, 135, Gx_line+165, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CONSUMIDOR_FINAL, "")), 17, Gx_line+183, 259, Gx_line+198, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV49RAZON_SOCIAL, "")), 17, Gx_line+200, 255, Gx_line+215, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV22DOMICILIO_FISCAL, "")), 17, Gx_line+217, 255, Gx_line+232, 1, 0, 0) ;
						getPrinter().GxDrawText("Moneda : ", 8, Gx_line+255, 58, Gx_line+270, 256, 0, 0) ;
						getPrinter().GxDrawText(context.localUtil.Format( A7FEIDDocFchEmis, "99/99/99"), 192, Gx_line+235, 258, Gx_line+250, 2, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A34FETOTTpoMoneda, "")), 58, Gx_line+255, 92, Gx_line+270, 256, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV36FEIDDocFmaPago, "")), 192, Gx_line+150, 256, Gx_line+165, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57TipoCFE, "")), 5, Gx_line+150, 105, Gx_line+165, 1, 0, 0) ;
						getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV50RECEPTOR, "")), 17, Gx_line+167, 255, Gx_line+182, 1, 0, 0) ;
						getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV68RutEmisorChar, "")), 101, Gx_line+117, 162, Gx_line+133, 257, 0, 0) ;
						getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A15FEEMIRznSoc, "")), 8, Gx_line+0, 250, Gx_line+15, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A22FEEMIDomFiscal, "")), 8, Gx_line+17, 250, Gx_line+32, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23EMITelefono, "")), 8, Gx_line+67, 250, Gx_line+82, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A23FEEMICiudad, "")), 8, Gx_line+33, 250, Gx_line+48, 1, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV20DepartamentoPais, "")), 8, Gx_line+50, 250, Gx_line+65, 1, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+273;
						// The value date line is printed only when the date is set:
						// DateTime.MinValue, the buffer's empty value, or a NULL flag skips it.
						if ( ! ( (DateTime.MinValue==A572FEIDDocFchValor) || P00652_n572FEIDDocFchValor[0] ) )
						{
							H650( false, 15) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Fecha Valor:", 13, Gx_line+0, 80, Gx_line+15, 0, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A572FEIDDocFchValor, "99/99/99"), 93, Gx_line+0, 136, Gx_line+15, 258, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+15;
						}
						// Third-party payments notice, only for flag value 1.
						if ( A518FEIDDOCIndPagCta3ros == 1 )
						{
							H650( false, 19) ;
							getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Pagos por cuenta de terceros", 33, Gx_line+0, 252, Gx_line+19, 1, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+19;
						}
						/* Using cursor P00656 */
						pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
						// Cursor 4 (P00656) reads every detail line in line-number order. Each
						// line gets a 35-unit band: the item name and line amount on the first
						// row, and quantity, unit and unit price on the second.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A63DETCantidad = P00656_A63DETCantidad[0];
							n63DETCantidad = P00656_n63DETCantidad[0];
							A65DETPrecioUnitario = P00656_A65DETPrecioUnitario[0];
							n65DETPrecioUnitario = P00656_n65DETPrecioUnitario[0];
							A78DETMontoItem = P00656_A78DETMontoItem[0];
							n78DETMontoItem = P00656_n78DETMontoItem[0];
							A64DETUniMed = P00656_A64DETUniMed[0];
							n64DETUniMed = P00656_n64DETUniMed[0];
							A61DETNomItem = P00656_A61DETNomItem[0];
							n61DETNomItem = P00656_n61DETNomItem[0];
							A56DETNroLinDet = P00656_A56DETNroLinDet[0];
							// Quantity and unit price are copied into AV variables and printed
							// from there; the name, unit and amount are printed straight from the
							// row.
							AV62DetCantidad = A63DETCantidad;
							AV61DetPrecioUnitario = A65DETPrecioUnitario;
							H650( false, 35) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A61DETNomItem, "")), 8, Gx_line+0, 200, Gx_line+15, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A64DETUniMed, "")), 92, Gx_line+17, 134, Gx_line+32, 1, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A78DETMontoItem, "ZZZZZZZZZZZZZZ9.99"), 196, Gx_line+0, 279, Gx_line+15, 1, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( AV61DetPrecioUnitario, "ZZZZZZZZZZZZZZ9.99"), 142, Gx_line+17, 242, Gx_line+32, 2, 0, 0) ;
							// Quantity uses picture ZZZZZZZZZZZZZ9.999, with three decimals; price
							// and amount use two.
							getPrinter().GxDrawText(context.localUtil.Format( AV62DetCantidad, "ZZZZZZZZZZZZZ9.999"), 8, Gx_line+17, 91, Gx_line+32, 2, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+35;
							/* Using cursor P00656 */
							pr_default.readNext(4);
						}
						pr_default.close(4);
						// The DESCUENTOS heading is printed for every full receipt, even when
						// P00657 returns no rows.
						H650( false, 25) ;
						getPrinter().GxAttris("Tahoma", 8, true, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("DESCUENTOS", 8, Gx_line+5, 258, Gx_line+20, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+25;
						/* Using cursor P00657 */
						pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A85DRGTpoDR = P00657_A85DRGTpoDR[0];
							n85DRGTpoDR = P00657_n85DRGTpoDR[0];
							A87DRGGlosaDR = P00657_A87DRGGlosaDR[0];
							n87DRGGlosaDR = P00657_n87DRGGlosaDR[0];
							A88DRGValorDR = P00657_A88DRGValorDR[0];
							n88DRGValorDR = P00657_n88DRGValorDR[0];
							A83DRGNroLinDR = P00657_A83DRGNroLinDR[0];
							// Discount type 1 prints the value with no suffix; every other type
							// value prints "%" after it.
							if ( A85DRGTpoDR == 1 )
							{
								AV47PorValDesc = "";
							}
							else
							{
								AV47PorValDesc = "%";
							}
							// 18-unit band: the value, the description and the suffix in the
							// rightmost 23 units.
							H650( false, 18) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(context.localUtil.Format( A88DRGValorDR, "ZZZZZZZZZZZZZZ9.99"), 175, Gx_line+0, 250, Gx_line+15, 1, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A87DRGGlosaDR, "")), 8, Gx_line+0, 175, Gx_line+15, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47PorValDesc, "")), 250, Gx_line+0, 273, Gx_line+15, 256, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+18;
							/* Using cursor P00657 */
							pr_default.readNext(5);
						}
						pr_default.close(5);
						AV19data = AV48qr_url;
						// getserverpath fills AV10AbsolutePath using the program name in
						// AV83Pgmname; the next line appends the image file name to it.
						new getserverpath(context ).execute( ref  AV83Pgmname, ref  AV10AbsolutePath) ;
						// Builds cbb\ + RUC + "-" + number + "-" + series + type + ".bmp". Str
						// pads each number to a fixed width and Trim removes the padding. For RUC
						// 123, number 45, series "A" and type 111, the name is cbb\123-45-A111.bmp
						// under the server path. The series and the type are joined with no
						// separator.
						AV10AbsolutePath = StringUtil.Trim( AV10AbsolutePath) + "cbb\\" + StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + "-" + StringUtil.Trim( A5FEIDDocSerie) + StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)) + ".bmp";
						try
						{
							GxCbb = new SdtGxCbb(context);
							// The image content is the header's QR link, trimmed. If generating or
							// saving throws, error code 2 and the exception text are kept in
							// AV28ErrCode and AV29ErrDes, and the print goes on.
							GxCbb.generateimage("Byte",  2,  7,  "L",  StringUtil.Trim( A259FEQRLink));
							GxCbb.save( AV10AbsolutePath);
						}
						catch ( Exception e )
						{
							AV28ErrCode = 2;
							AV29ErrDes = e.ToString();
						}
						// Writes a debug entry tagged with the program name.
						new prcdebugfile(context ).execute(  AV83Pgmname,  "Generando QR") ;
						GXt_char1 = "";
						// Both settings are converted to numbers, and only the value 1 switches
						// each behaviour on.
						new prcgetparm(context ).execute(  "GENERATEJPGQR", out  GXt_char1) ;
						AV64GenerarJPG = (short)(NumberUtil.Val( GXt_char1, "."));
						GXt_char1 = "";
						new prcgetparm(context ).execute(  "NOGRABARQRENBASE", out  GXt_char1) ;
						AV63noGrabarQR = (short)(NumberUtil.Val( GXt_char1, "."));
						// With NOGRABARQRENBASE set to 1, the bitmap drawn is the file just saved,
						// first converted to a .JPG copy when GENERATEJPGQR is 1. Otherwise, the
						// image path comes from getfeqrimage for this header, and the file saved
						// above is not drawn. AV16cbb holds the path given to GxDrawBitMap, and
						// AV84Cbb_GXI holds its URL form.
						if ( AV63noGrabarQR == 1 )
						{
							GXt_char1 = "";
							new prcgetparm(context ).execute(  "GENERATEJPGQR", out  GXt_char1) ;
							AV64GenerarJPG = (short)(NumberUtil.Val( GXt_char1, "."));
							if ( AV64GenerarJPG == 1 )
							{
								// The JPG path swaps ".bmp" for ".JPG", so cbb\123-45-A111.bmp
								// becomes cbb\123-45-A111.JPG. changeformat writes that copy as
								// image/jpeg.
								AV65AbsolutePathJpg = StringUtil.StringReplace( AV10AbsolutePath, ".bmp", ".JPG");
								new SdtImageTools(context).changeformat( AV10AbsolutePath,  AV65AbsolutePathJpg,  100,  "image/jpeg") ;
								AV16cbb = AV65AbsolutePathJpg;
								AV84Cbb_GXI = GXDbFile.PathToUrl( AV65AbsolutePathJpg);
							}
							else
							{
								// Without the JPG step, the saved bitmap path is drawn directly.
								AV16cbb = AV10AbsolutePath;
								AV84Cbb_GXI = GXDbFile.PathToUrl( AV10AbsolutePath);
							}
						}
						else
						{
							// Image path supplied by getfeqrimage for the header's key. GXt_char1
							// is seeded with the previous value before the call.
							GXt_char1 = AV69FEQRIMAGE;
							new getfeqrimage(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char1) ;
							AV69FEQRIMAGE = GXt_char1;
							AV16cbb = AV69FEQRIMAGE;
							AV84Cbb_GXI = GXDbFile.PathToUrl( AV69FEQRIMAGE);
						}
						AV17CONSTANCIA = "Constancia  nro. " + StringUtil.Str( (decimal)(A107FECAENA), 11, 0);
						AV55SERIE = "Serie " + StringUtil.Trim( A5FEIDDocSerie) + " Del " + StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0) + " al " + StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0);
						// A special CAE value of 2 selects the 469-unit totals band, which has no
						// VAT breakdown. Any other value, 0 included, selects the 577-unit band
						// with the 22% and 10% VAT lines and VAT in suspense.
						if ( A527FECAEEspecial == 2 )
						{
							// Amounts in this band sit at fixed offsets: untaxed subtotal at 13,
							// total at 53, non-billable amount at 67 and amount to pay at 93. The
							// image sits at 120 to 220, the security code and resolution at 240 to
							// 268 and the verification URL at 280. The CAE number and range sit at
							// 373 to 402, and the expiry date at 440.
							H650( false, 469) ;
							getPrinter().GxDrawLine(13, Gx_line+40, 263, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(13, Gx_line+0, 263, Gx_line+0, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(13, Gx_line+427, 263, Gx_line+460, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("TOTAL", 7, Gx_line+53, 135, Gx_line+68, 2, 0, 0) ;
							getPrinter().GxDrawText("Monto no facturable", 7, Gx_line+67, 135, Gx_line+82, 2, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A55FETOTMntPagar, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+93, 253, Gx_line+108, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A54FETOTMontoNF, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+67, 253, Gx_line+82, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A48FETOTMntTotal, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+53, 253, Gx_line+68, 258, 0, 0) ;
							getPrinter().GxDrawText("IVA al día.", 107, Gx_line+307, 158, Gx_line+322, 256, 0, 0) ;
							getPrinter().GxDrawBitMap(AV16cbb, 80, Gx_line+120, 188, Gx_line+220) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52Resolucion, "")), 127, Gx_line+253, 227, Gx_line+268, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35FEHash, "")), 167, Gx_line+240, 233, Gx_line+255, 256, 0, 0) ;
							getPrinter().GxDrawText("Cod. de Seguridad:", 60, Gx_line+240, 158, Gx_line+255, 256, 0, 0) ;
							getPrinter().GxDrawText("Puede verificar su comprobante en :", 53, Gx_line+267, 232, Gx_line+282, 256, 0, 0) ;
							getPrinter().GxDrawText("CAE", 33, Gx_line+373, 57, Gx_line+388, 256, 0, 0) ;
							getPrinter().GxDrawText("Inicio", 120, Gx_line+373, 147, Gx_line+388, 256, 0, 0) ;
							getPrinter().GxDrawText("Fin", 213, Gx_line+373, 229, Gx_line+388, 256, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A107FECAENA), "ZZZZZZZZZZ9"), 13, Gx_line+387, 78, Gx_line+402, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A105FECAEDnro), "ZZZZZZ9"), 120, Gx_line+387, 187, Gx_line+402, 0, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A106FECAEHnro), "ZZZZZZ9"), 213, Gx_line+387, 271, Gx_line+402, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 93, Gx_line+387, 116, Gx_line+402, 256, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 187, Gx_line+387, 210, Gx_line+402, 256, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59urlConsultaComprobante, "")), 13, Gx_line+280, 272, Gx_line+295, 1, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A36FETOTMntNoGrv, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+13, 253, Gx_line+28, 258, 0, 0) ;
							getPrinter().GxDrawText("Subtotal no gravado", 7, Gx_line+13, 135, Gx_line+28, 2, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV72res, "")), 47, Gx_line+253, 123, Gx_line+268, 258, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("TOTAL A PAGAR", 7, Gx_line+93, 135, Gx_line+108, 2, 0, 0) ;
							getPrinter().GxDrawText("Fecha de vencimiento:", 20, Gx_line+440, 153, Gx_line+455, 0, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A109FECAEFVD, "99/99/99"), 153, Gx_line+440, 228, Gx_line+456, 0, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("DGI.", 100, Gx_line+347, 150, Gx_line+369, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+469;
						}
						else
						{
							// Same content as the shorter band plus the VAT lines, shifted down.
							// Amounts run from 27 to 215, the image sits at 227 to 327, the
							// security code at 347 and the URL at 387. The CAE block sits at 480
							// to 508 and the expiry date at 540.
							H650( false, 577) ;
							getPrinter().GxDrawRect(13, Gx_line+533, 263, Gx_line+566, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(13, Gx_line+13, 263, Gx_line+13, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(13, Gx_line+147, 263, Gx_line+147, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Subtotal no gravado", 564, Gx_line+0, 666, Gx_line+15, 258, 0, 0) ;
							getPrinter().GxDrawText("Subtotal no gravado", 564, Gx_line+0, 666, Gx_line+15, 258, 0, 0) ;
							getPrinter().GxDrawText("Subtotal gravado a IVA 22%", 7, Gx_line+40, 135, Gx_line+55, 2, 0, 0) ;
							getPrinter().GxDrawText("Monto IVA 22%", 7, Gx_line+53, 135, Gx_line+68, 2, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A36FETOTMntNoGrv, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+27, 253, Gx_line+42, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A41FETOTMntNetoIVATasaBasica, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+40, 253, Gx_line+55, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A46FETOTMntIVATasaBasica, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+53, 253, Gx_line+68, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A39FETOTMntIVaenSusp, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+120, 253, Gx_line+135, 258, 0, 0) ;
							getPrinter().GxDrawText("Iva en Suspenso", 7, Gx_line+120, 135, Gx_line+135, 2, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A40FETOTMntNetoIvaTasaMin, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+93, 253, Gx_line+108, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A45FETOTMntIVATasaMin, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+107, 253, Gx_line+122, 258, 0, 0) ;
							getPrinter().GxDrawText("Monto IVA 10%", 7, Gx_line+107, 135, Gx_line+122, 2, 0, 0) ;
							getPrinter().GxDrawText("Subtotal gravado a IVA 10%", 7, Gx_line+93, 135, Gx_line+108, 2, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59urlConsultaComprobante, "")), 13, Gx_line+387, 272, Gx_line+402, 1, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 187, Gx_line+493, 210, Gx_line+508, 256, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 93, Gx_line+493, 116, Gx_line+508, 256, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A106FECAEHnro), "ZZZZZZ9"), 213, Gx_line+493, 271, Gx_line+508, 0, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A105FECAEDnro), "ZZZZZZ9"), 120, Gx_line+493, 187, Gx_line+508, 0, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A107FECAENA), "ZZZZZZZZZZ9"), 13, Gx_line+493, 78, Gx_line+508, 258, 0, 0) ;
							getPrinter().GxDrawText("Fin", 213, Gx_line+480, 229, Gx_line+495, 256, 0, 0) ;
							getPrinter().GxDrawText("Inicio", 120, Gx_line+480, 147, Gx_line+495, 256, 0, 0) ;
							getPrinter().GxDrawText("CAE", 33, Gx_line+480, 57, Gx_line+495, 256, 0, 0) ;
							getPrinter().GxDrawText("Puede verificar su comprobante en :", 53, Gx_line+373, 232, Gx_line+388, 256, 0, 0) ;
							getPrinter().GxDrawText("Cod. de Seguridad:", 60, Gx_line+347, 158, Gx_line+362, 256, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35FEHash, "")), 167, Gx_line+347, 233, Gx_line+362, 256, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52Resolucion, "")), 127, Gx_line+360, 227, Gx_line+375, 0, 0, 0) ;
							getPrinter().GxDrawBitMap(AV16cbb, 80, Gx_line+227, 188, Gx_line+327) ;
							getPrinter().GxDrawText("IVA al día.", 107, Gx_line+413, 158, Gx_line+428, 256, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A48FETOTMntTotal, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+160, 253, Gx_line+175, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A54FETOTMontoNF, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+173, 253, Gx_line+188, 258, 0, 0) ;
							getPrinter().GxDrawText(context.localUtil.Format( A55FETOTMntPagar, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+200, 253, Gx_line+215, 258, 0, 0) ;
							getPrinter().GxDrawText("Monto no facturable", 7, Gx_line+173, 135, Gx_line+188, 2, 0, 0) ;
							getPrinter().GxDrawText("TOTAL", 7, Gx_line+160, 135, Gx_line+175, 2, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV72res, "")), 47, Gx_line+360, 123, Gx_line+375, 258, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(context.localUtil.Format( A109FECAEFVD, "99/99/99"), 153, Gx_line+540, 228, Gx_line+556, 0, 0, 0) ;
							getPrinter().GxDrawText("Fecha de vencimiento:", 20, Gx_line+540, 153, Gx_line+555, 0, 0, 0) ;
							getPrinter().GxDrawText("TOTAL A PAGAR", 7, Gx_line+200, 135, Gx_line+215, 2, 0, 0) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("DGI.", 100, Gx_line+453, 150, Gx_line+475, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+577;
						}
						// Addenda only when the trimmed text is non-empty: a 21-unit ADENDA
						// heading, then the text wrapped at 40 characters with one 22-unit band
						// per line.
						if ( StringUtil.StrCmp(StringUtil.Trim( A179FEAdenda), "") != 0 )
						{
							H650( false, 21) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("ADENDA", 8, Gx_line+0, 62, Gx_line+15, 256, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+21;
							AV45nlin = (short)(LVCharUtil.LinesWrap( A179FEAdenda, 40));
							AV43I = 1;
							while ( AV43I <= AV45nlin )
							{
								AV30FEAdenda = LVCharUtil.GetLineWrap( A179FEAdenda, (int)(AV43I), (short)(40));
								H650( false, 22) ;
								getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30FEAdenda, "")), 8, Gx_line+0, 266, Gx_line+15, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = Gx_line+22;
								AV43I = (short)(AV43I+1);
							}
						}
						// AV43I is reset to 1 and then serves as a flag. The REFERENCIAS heading
						// is drawn before the first reference and AV43I becomes 2, so no heading
						// appears when there are no references.
						AV51referencias = "";
						AV43I = 1;
						/* Using cursor P00658 */
						pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
						// Cursor 6 (P00658) reads the references in line order, and each one is
						// printed in a 23-unit band.
						while ( (pr_default.getStatus(6) != 101) )
						{
							A100REFRazonRef = P00658_A100REFRazonRef[0];
							n100REFRazonRef = P00658_n100REFRazonRef[0];
							A99REFNroCFERef = P00658_A99REFNroCFERef[0];
							n99REFNroCFERef = P00658_n99REFNroCFERef[0];
							A98REFSerie = P00658_A98REFSerie[0];
							n98REFSerie = P00658_n98REFSerie[0];
							A95REFNroLinRef = P00658_A95REFNroLinRef[0];
							if ( AV43I == 1 )
							{
								H650( false, 20) ;
								getPrinter().GxDrawRect(8, Gx_line+0, 108, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText("REFERENCIAS", 17, Gx_line+0, 106, Gx_line+15, 256, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = Gx_line+20;
								AV43I = (short)(AV43I+1);
							}
							// Str pads the number to seven characters, so series "A" and number 12
							// give "Serie:  A  -  Nro:      12   Razon Ref: " followed by the
							// reason and a line break.
							AV51referencias = "Serie:  " + A98REFSerie + "  -  Nro: " + StringUtil.Str( (decimal)(A99REFNroCFERef), 7, 0) + "   Razon Ref: " + A100REFRazonRef + StringUtil.NewLine();
							H650( false, 23) ;
							getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51referencias, "")), 8, Gx_line+0, 250, Gx_line+18, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = Gx_line+23;
							/* Using cursor P00658 */
							pr_default.readNext(6);
						}
						pr_default.close(6);
					}
					AV40FETotMntPagar = A55FETOTMntPagar;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Using cursor P00652 */
					pr_default.readNext(0);
				}
				// Closes the header cursor whether the loop ended by break or by running out of
				// rows.
				pr_default.close(0);
				Gx_OldLine = Gx_line;
				// Prepares the footer call. With Gx_line past P_lines and ToSkip positive,
				// H650(true, 0) ends the current page and returns before starting another, as long
				// as a page has been started.
				Gx_line = P_lines+1;
				ToSkip = (int)(P_lines+1);
				// Footer call: height 0 with bFoot true.
				H650( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
				// Ends the page and the document even after an interruption or an early return. A
				// ProcessInterruptedException raised here is swallowed so endPrinter still runs.
				try {
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument() ;
				}
				catch ( ProcessInterruptedException )
				{
				}
				// endPrinter runs last, after the page and the document are closed, whatever
				// happened in the try.
				endPrinter();
			}
			// Reached after normal completion or after an interruption. The early returns call
			// cleanup themselves before the finally block, and any other exception leaves the
			// method without reaching this line.
			cleanup();
		}

		/// <summary>
		/// Looks up one company parameter. The inputs are AV24EmpresaId and
		/// AV26EmpresaParametroCode. The output is AV8EmpresaParametroValor, taken from the first
		/// matching row, or set to an empty string when none exists, so a missing parameter and an
		/// empty one look the same to the caller.
		/// </summary>
		protected void S11364( )
		{
			// Cleared first, so a previous lookup cannot make a missing parameter look found.
			AV86GXLvl365 = 0;
			/* Using cursor P00659 */
			pr_default.execute(7, new Object[] {AV24EmpresaId, AV26EmpresaParametroCode});
			// Cursor 7 (P00659) runs with the company and the code as parameters. The break keeps
			// the first row, and AV86GXLvl365 marks that one was found.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A410EmpresaParametroCode = P00659_A410EmpresaParametroCode[0];
				A1EmpresaId = P00659_A1EmpresaId[0];
				A411EmpresaParametroValor = P00659_A411EmpresaParametroValor[0];
				AV86GXLvl365 = 1;
				AV8EmpresaParametroValor = A411EmpresaParametroValor;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Using cursor P00659 */
				pr_default.readNext(7);
			}
			pr_default.close(7);
			if ( AV86GXLvl365 == 0 )
			{
				AV8EmpresaParametroValor = "";
			}
		}

		/// <summary>
		/// Loads the branch logo for the DGI code in AV9FEEMICdgDGISucur into AV56SucursalLogo,
		/// read as a file column by the data store helper, and into AV77Sucursallogo_GXI. The
		/// cursor filters only by the code, not by company, and the loop has no break. When several
		/// rows match, the last one in EmpresaId, SucursalId order wins; with no match, both values
		/// are cleared.
		/// </summary>
		protected void S12375( )
		{
			AV87GXLvl376 = 0;
			/* Using cursor P006510 */
			pr_default.execute(8, new Object[] {AV9FEEMICdgDGISucur});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A320SucursalCodDgiSuc = P006510_A320SucursalCodDgiSuc[0];
				A40000SucursalLogo_GXI = P006510_A40000SucursalLogo_GXI[0];
				n40000SucursalLogo_GXI = P006510_n40000SucursalLogo_GXI[0];
				A51SucursalId = P006510_A51SucursalId[0];
				A437SucursalLogo = P006510_A437SucursalLogo[0];
				n437SucursalLogo = P006510_n437SucursalLogo[0];
				AV87GXLvl376 = 1;
				AV56SucursalLogo = A437SucursalLogo;
				AV77Sucursallogo_GXI = A40000SucursalLogo_GXI;
				/* Using cursor P006510 */
				pr_default.readNext(8);
			}
			pr_default.close(8);
			if ( AV87GXLvl376 == 0 )
			{
				AV56SucursalLogo = "";
				AV77Sucursallogo_GXI = "";
			}
		}

		/// <summary>
		/// Makes room for a band of Inc units before it is drawn. The caller then draws at Gx_line
		/// plus offsets and adds Inc to Gx_line. bFoot marks the final call, which only ends the
		/// page.
		/// </summary>
		protected void H650( bool bFoot ,
		                     int Inc )
		{
			// Loops while units remain to skip or while the band would cross P_lines. When the
			// band would reach P_lines, any page in progress is ended and a new one is started at
			// Gx_line 0 plus the top margin. Otherwise one unit is skipped per pass, and ToSkip
			// counts down.
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// Page-break path, reached whenever the band would reach the page length. Breaking
				// out after GxStartPage lets the band be drawn at the new page top.
				if ( Gx_line + Inc >= P_lines )
				{
					// A Gx_page above zero means a page has been started and must be ended before
					// the next one; on the first band there is nothing to end.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						// A footer call stops after ending the page, so no trailing page is
						// started and setPage is not called.
						if ( bFoot )
						{
							return  ;
						}
					}
					// A new page discards any pending skip.
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					break;
				}
				// Skip path, reached only while ToSkip is positive and the band still fits; each
				// pass moves down one unit.
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Tells the printer the current page number after every call that did not return
			// early.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes cursors. For a standalone instance only, it then waits for the printer to finish
		/// and closes the connections. exitApplication is called in both cases.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				waitPrinterEnd();
			}
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty; each cursor is already closed right after its loop in executePrivate, S11364 and
		/// S12375.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every variable to an empty string or DateTime.MinValue and allocates the
		/// one-element buffers before building pr_default over them. The provider writes fetched
		/// columns into these same array objects, so the arrays must be created here, before the
		/// provider, and never replaced afterwards.
		/// </summary>
		public override void initialize( )
		{
			AV26EmpresaParametroCode = "";
			AV53Resolucion_DGI = "";
			AV8EmpresaParametroValor = "";
			AV52Resolucion = "";
			AV59urlConsultaComprobante = "";
			scmdbuf = "";
			// P00652 buffers: one array per column of the header query, plus a bool flag array for
			// each non-key column, in SELECT order.
			P00652_A3FECabId = new long[1] ;
			P00652_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00652_A1EmpresaId = new long[1] ;
			P00652_A4FEIDDocTipoCFE = new short[1] ;
			P00652_n4FEIDDocTipoCFE = new bool[] {false} ;
			P00652_A21FEEMICdgDGISucur = new short[1] ;
			P00652_n21FEEMICdgDGISucur = new bool[] {false} ;
			P00652_A14FEEMIRUCEmisor = new long[1] ;
			P00652_n14FEEMIRUCEmisor = new bool[] {false} ;
			P00652_A310FEFacturaEsExterna = new short[1] ;
			P00652_n310FEFacturaEsExterna = new bool[] {false} ;
			P00652_A12FEIDDocFmaPago = new short[1] ;
			P00652_n12FEIDDocFmaPago = new bool[] {false} ;
			P00652_A231FEHash = new string[] {""} ;
			P00652_n231FEHash = new bool[] {false} ;
			P00652_A519FEIDDOCIndCobPropia = new short[1] ;
			P00652_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			P00652_A564EmpresaEmiteTicketsRes = new string[] {""} ;
			P00652_n564EmpresaEmiteTicketsRes = new bool[] {false} ;
			P00652_A563EmpresaEmiteFacturasRes = new string[] {""} ;
			P00652_n563EmpresaEmiteFacturasRes = new bool[] {false} ;
			P00652_A567EmpresaEmiteFacExpRes = new string[] {""} ;
			P00652_n567EmpresaEmiteFacExpRes = new bool[] {false} ;
			P00652_A570EmpresaEmiteRemitosExpRes = new string[] {""} ;
			P00652_n570EmpresaEmiteRemitosExpRes = new bool[] {false} ;
			P00652_A566EmpresaEmiteResgRes = new string[] {""} ;
			P00652_n566EmpresaEmiteResgRes = new bool[] {false} ;
			P00652_A569EmpresaEmiteCuentaAjenaRes = new string[] {""} ;
			P00652_n569EmpresaEmiteCuentaAjenaRes = new bool[] {false} ;
			P00652_A25FERECTipoDocRecep = new short[1] ;
			P00652_n25FERECTipoDocRecep = new bool[] {false} ;
			P00652_A26FERECCodPaisRecep = new string[] {""} ;
			P00652_n26FERECCodPaisRecep = new bool[] {false} ;
			P00652_A27FERECDocRecep = new string[] {""} ;
			P00652_n27FERECDocRecep = new bool[] {false} ;
			P00652_A29FERECDirRecep = new string[] {""} ;
			P00652_n29FERECDirRecep = new bool[] {false} ;
			P00652_A28FERECRznSocRecep = new string[] {""} ;
			P00652_n28FERECRznSocRecep = new bool[] {false} ;
			P00652_A30FERECCiudadRecep = new string[] {""} ;
			P00652_n30FERECCiudadRecep = new bool[] {false} ;
			P00652_A103FECabEstadoFactura = new string[] {""} ;
			P00652_n103FECabEstadoFactura = new bool[] {false} ;
			P00652_A154FEError = new string[] {""} ;
			P00652_n154FEError = new bool[] {false} ;
			P00652_A24FEEMIDepartamento = new string[] {""} ;
			P00652_n24FEEMIDepartamento = new bool[] {false} ;
			P00652_A528FECAECausalCAEEsp = new short[1] ;
			P00652_n528FECAECausalCAEEsp = new bool[] {false} ;
			P00652_A520FEIDDOCIndPropiedadType = new short[1] ;
			P00652_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
			P00652_A524FEIDDOCDocPropExt = new string[] {""} ;
			P00652_n524FEIDDOCDocPropExt = new bool[] {false} ;
			P00652_A523FEIDDOCDocProp = new string[] {""} ;
			P00652_n523FEIDDOCDocProp = new bool[] {false} ;
			P00652_A525FEIDDOCRznSocType = new string[] {""} ;
			P00652_n525FEIDDOCRznSocType = new bool[] {false} ;
			P00652_A23FEEMICiudad = new string[] {""} ;
			P00652_n23FEEMICiudad = new bool[] {false} ;
			P00652_A34FETOTTpoMoneda = new string[] {""} ;
			P00652_n34FETOTTpoMoneda = new bool[] {false} ;
			P00652_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00652_n7FEIDDocFchEmis = new bool[] {false} ;
			P00652_A5FEIDDocSerie = new string[] {""} ;
			P00652_n5FEIDDocSerie = new bool[] {false} ;
			P00652_A6FEIDDocNro = new int[1] ;
			P00652_n6FEIDDocNro = new bool[] {false} ;
			P00652_A22FEEMIDomFiscal = new string[] {""} ;
			P00652_n22FEEMIDomFiscal = new bool[] {false} ;
			P00652_A15FEEMIRznSoc = new string[] {""} ;
			P00652_n15FEEMIRznSoc = new bool[] {false} ;
			P00652_A572FEIDDocFchValor = new DateTime[] {DateTime.MinValue} ;
			P00652_n572FEIDDocFchValor = new bool[] {false} ;
			P00652_A518FEIDDOCIndPagCta3ros = new short[1] ;
			P00652_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			P00652_A259FEQRLink = new string[] {""} ;
			P00652_n259FEQRLink = new bool[] {false} ;
			P00652_A107FECAENA = new long[1] ;
			P00652_n107FECAENA = new bool[] {false} ;
			P00652_A106FECAEHnro = new int[1] ;
			P00652_n106FECAEHnro = new bool[] {false} ;
			P00652_A105FECAEDnro = new int[1] ;
			P00652_n105FECAEDnro = new bool[] {false} ;
			P00652_A527FECAEEspecial = new short[1] ;
			P00652_n527FECAEEspecial = new bool[] {false} ;
			P00652_A36FETOTMntNoGrv = new decimal[1] ;
			P00652_n36FETOTMntNoGrv = new bool[] {false} ;
			P00652_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			P00652_n109FECAEFVD = new bool[] {false} ;
			P00652_A48FETOTMntTotal = new decimal[1] ;
			P00652_n48FETOTMntTotal = new bool[] {false} ;
			P00652_A54FETOTMontoNF = new decimal[1] ;
			P00652_n54FETOTMontoNF = new bool[] {false} ;
			P00652_A55FETOTMntPagar = new decimal[1] ;
			P00652_n55FETOTMntPagar = new bool[] {false} ;
			P00652_A45FETOTMntIVATasaMin = new decimal[1] ;
			P00652_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P00652_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P00652_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P00652_A39FETOTMntIVaenSusp = new decimal[1] ;
			P00652_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P00652_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P00652_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P00652_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P00652_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P00652_A179FEAdenda = new string[] {""} ;
			P00652_n179FEAdenda = new bool[] {false} ;
			// Row fields start empty, so nothing from a previous run on this instance stays in
			// them.
			A2FEFechaAlta = DateTime.MinValue;
			A231FEHash = "";
			A564EmpresaEmiteTicketsRes = "";
			A563EmpresaEmiteFacturasRes = "";
			A567EmpresaEmiteFacExpRes = "";
			A570EmpresaEmiteRemitosExpRes = "";
			A566EmpresaEmiteResgRes = "";
			A569EmpresaEmiteCuentaAjenaRes = "";
			A26FERECCodPaisRecep = "";
			A27FERECDocRecep = "";
			A29FERECDirRecep = "";
			A28FERECRznSocRecep = "";
			A30FERECCiudadRecep = "";
			A103FECabEstadoFactura = "";
			A154FEError = "";
			A24FEEMIDepartamento = "";
			A524FEIDDOCDocPropExt = "";
			A523FEIDDOCDocProp = "";
			A525FEIDDOCRznSocType = "";
			A23FEEMICiudad = "";
			A34FETOTTpoMoneda = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A22FEEMIDomFiscal = "";
			A15FEEMIRznSoc = "";
			A572FEIDDocFchValor = DateTime.MinValue;
			A259FEQRLink = "";
			A109FECAEFVD = DateTime.MinValue;
			A179FEAdenda = "";
			AV68RutEmisorChar = "";
			AV56SucursalLogo = "";
			AV77Sucursallogo_GXI = "";
			AV56SucursalLogo = "";
			AV36FEIDDocFmaPago = "";
			AV35FEHash = "";
			AV70textCobranza = "";
			AV57TipoCFE = "";
			// P00653 buffers; these three columns have no null flags.
			P00653_A429TipoCFE = new short[1] ;
			P00653_A432TipoCFEResolucion = new string[] {""} ;
			P00653_A430TipoCFENombre = new string[] {""} ;
			A432TipoCFEResolucion = "";
			A430TipoCFENombre = "";
			AV72res = "";
			P00654_A1EmpresaId = new long[1] ;
			P00654_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00654_A3FECabId = new long[1] ;
			P00654_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			AV23EMITelefono = "";
			P00655_A320SucursalCodDgiSuc = new short[1] ;
			P00655_A1EmpresaId = new long[1] ;
			P00655_A319SucursalTelefono = new string[] {""} ;
			P00655_A51SucursalId = new short[1] ;
			A319SucursalTelefono = "";
			AV50RECEPTOR = "";
			AV58tipoDoc = "";
			AV18CONSUMIDOR_FINAL = "";
			AV22DOMICILIO_FISCAL = "";
			AV49RAZON_SOCIAL = "";
			AV21dError = "";
			AV20DepartamentoPais = "";
			AV71FECAECausalCAEEspStr = "";
			P00656_A1EmpresaId = new long[1] ;
			P00656_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00656_A3FECabId = new long[1] ;
			P00656_A63DETCantidad = new decimal[1] ;
			P00656_n63DETCantidad = new bool[] {false} ;
			P00656_A65DETPrecioUnitario = new decimal[1] ;
			P00656_n65DETPrecioUnitario = new bool[] {false} ;
			P00656_A78DETMontoItem = new decimal[1] ;
			P00656_n78DETMontoItem = new bool[] {false} ;
			P00656_A64DETUniMed = new string[] {""} ;
			P00656_n64DETUniMed = new bool[] {false} ;
			P00656_A61DETNomItem = new string[] {""} ;
			P00656_n61DETNomItem = new bool[] {false} ;
			P00656_A56DETNroLinDet = new short[1] ;
			A64DETUniMed = "";
			A61DETNomItem = "";
			P00657_A1EmpresaId = new long[1] ;
			P00657_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00657_A3FECabId = new long[1] ;
			P00657_A85DRGTpoDR = new short[1] ;
			P00657_n85DRGTpoDR = new bool[] {false} ;
			P00657_A87DRGGlosaDR = new string[] {""} ;
			P00657_n87DRGGlosaDR = new bool[] {false} ;
			P00657_A88DRGValorDR = new decimal[1] ;
			P00657_n88DRGValorDR = new bool[] {false} ;
			P00657_A83DRGNroLinDR = new short[1] ;
			A87DRGGlosaDR = "";
			AV47PorValDesc = "";
			AV19data = "";
			AV48qr_url = "";
			AV83Pgmname = "";
			AV10AbsolutePath = "";
			// Created here, and again in the image step of executePrivate before generating.
			GxCbb = new SdtGxCbb(context);
			AV29ErrDes = "";
			AV65AbsolutePathJpg = "";
			AV16cbb = "";
			AV84Cbb_GXI = "";
			AV69FEQRIMAGE = "";
			GXt_char1 = "";
			AV17CONSTANCIA = "";
			AV55SERIE = "";
			AV16cbb = "";
			AV30FEAdenda = "";
			AV51referencias = "";
			P00658_A1EmpresaId = new long[1] ;
			P00658_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00658_A3FECabId = new long[1] ;
			P00658_A100REFRazonRef = new string[] {""} ;
			P00658_n100REFRazonRef = new bool[] {false} ;
			P00658_A99REFNroCFERef = new int[1] ;
			P00658_n99REFNroCFERef = new bool[] {false} ;
			P00658_A98REFSerie = new string[] {""} ;
			P00658_n98REFSerie = new bool[] {false} ;
			P00658_A95REFNroLinRef = new short[1] ;
			A100REFRazonRef = "";
			A98REFSerie = "";
			P00659_A410EmpresaParametroCode = new string[] {""} ;
			P00659_A1EmpresaId = new long[1] ;
			P00659_A411EmpresaParametroValor = new string[] {""} ;
			A410EmpresaParametroCode = "";
			A411EmpresaParametroValor = "";
			P006510_A320SucursalCodDgiSuc = new short[1] ;
			P006510_A40000SucursalLogo_GXI = new string[] {""} ;
			P006510_n40000SucursalLogo_GXI = new bool[] {false} ;
			P006510_A1EmpresaId = new long[1] ;
			P006510_A51SucursalId = new short[1] ;
			P006510_A437SucursalLogo = new string[] {""} ;
			P006510_n437SucursalLogo = new bool[] {false} ;
			A40000SucursalLogo_GXI = "";
			A437SucursalLogo = "";
			// Binds one Object[] group per cursor, in cursor index order 0 to 8. Within a group,
			// the arrays follow the order in which getResults fills buf; for cursor 0, buf[3] is
			// P00652_A4FEIDDocTipoCFE and buf[4] is its null flag. Adding a column means changing
			// the SELECT, this list and the matching case in getResults together.
			pr_default = new DataStoreProvider(context, new arcomprobantecfeetiquetadora__default(),
				new Object[][] {
					new Object[] {
					P00652_A3FECabId, P00652_A2FEFechaAlta, P00652_A1EmpresaId, P00652_A4FEIDDocTipoCFE, P00652_n4FEIDDocTipoCFE, P00652_A21FEEMICdgDGISucur, P00652_n21FEEMICdgDGISucur, P00652_A14FEEMIRUCEmisor, P00652_n14FEEMIRUCEmisor, P00652_A310FEFacturaEsExterna,
					P00652_n310FEFacturaEsExterna, P00652_A12FEIDDocFmaPago, P00652_n12FEIDDocFmaPago, P00652_A231FEHash, P00652_n231FEHash, P00652_A519FEIDDOCIndCobPropia, P00652_n519FEIDDOCIndCobPropia, P00652_A564EmpresaEmiteTicketsRes, P00652_n564EmpresaEmiteTicketsRes, P00652_A563EmpresaEmiteFacturasRes,
					P00652_n563EmpresaEmiteFacturasRes, P00652_A567EmpresaEmiteFacExpRes, P00652_n567EmpresaEmiteFacExpRes, P00652_A570EmpresaEmiteRemitosExpRes, P00652_n570EmpresaEmiteRemitosExpRes, P00652_A566EmpresaEmiteResgRes, P00652_n566EmpresaEmiteResgRes, P00652_A569EmpresaEmiteCuentaAjenaRes, P00652_n569EmpresaEmiteCuentaAjenaRes, P00652_A25FERECTipoDocRecep,
					P00652_n25FERECTipoDocRecep, P00652_A26FERECCodPaisRecep, P00652_n26FERECCodPaisRecep, P00652_A27FERECDocRecep, P00652_n27FERECDocRecep, P00652_A29FERECDirRecep, P00652_n29FERECDirRecep, P00652_A28FERECRznSocRecep, P00652_n28FERECRznSocRecep, P00652_A30FERECCiudadRecep,
					P00652_n30FERECCiudadRecep, P00652_A103FECabEstadoFactura, P00652_n103FECabEstadoFactura, P00652_A154FEError, P00652_n154FEError, P00652_A24FEEMIDepartamento, P00652_n24FEEMIDepartamento, P00652_A528FECAECausalCAEEsp, P00652_n528FECAECausalCAEEsp, P00652_A520FEIDDOCIndPropiedadType,
					P00652_n520FEIDDOCIndPropiedadType, P00652_A524FEIDDOCDocPropExt, P00652_n524FEIDDOCDocPropExt, P00652_A523FEIDDOCDocProp, P00652_n523FEIDDOCDocProp, P00652_A525FEIDDOCRznSocType, P00652_n525FEIDDOCRznSocType, P00652_A23FEEMICiudad, P00652_n23FEEMICiudad, P00652_A34FETOTTpoMoneda,
					P00652_n34FETOTTpoMoneda, P00652_A7FEIDDocFchEmis, P00652_n7FEIDDocFchEmis, P00652_A5FEIDDocSerie, P00652_n5FEIDDocSerie, P00652_A6FEIDDocNro, P00652_n6FEIDDocNro, P00652_A22FEEMIDomFiscal, P00652_n22FEEMIDomFiscal, P00652_A15FEEMIRznSoc,
					P00652_n15FEEMIRznSoc, P00652_A572FEIDDocFchValor, P00652_n572FEIDDocFchValor, P00652_A518FEIDDOCIndPagCta3ros, P00652_n518FEIDDOCIndPagCta3ros, P00652_A259FEQRLink, P00652_n259FEQRLink, P00652_A107FECAENA, P00652_n107FECAENA, P00652_A106FECAEHnro,
					P00652_n106FECAEHnro, P00652_A105FECAEDnro, P00652_n105FECAEDnro, P00652_A527FECAEEspecial, P00652_n527FECAEEspecial, P00652_A36FETOTMntNoGrv, P00652_n36FETOTMntNoGrv, P00652_A109FECAEFVD, P00652_n109FECAEFVD, P00652_A48FETOTMntTotal,
					P00652_n48FETOTMntTotal, P00652_A54FETOTMontoNF, P00652_n54FETOTMontoNF, P00652_A55FETOTMntPagar, P00652_n55FETOTMntPagar, P00652_A45FETOTMntIVATasaMin, P00652_n45FETOTMntIVATasaMin, P00652_A40FETOTMntNetoIvaTasaMin, P00652_n40FETOTMntNetoIvaTasaMin, P00652_A39FETOTMntIVaenSusp,
					P00652_n39FETOTMntIVaenSusp, P00652_A46FETOTMntIVATasaBasica, P00652_n46FETOTMntIVATasaBasica, P00652_A41FETOTMntNetoIVATasaBasica, P00652_n41FETOTMntNetoIVATasaBasica, P00652_A179FEAdenda, P00652_n179FEAdenda
					}
					, new Object[] {
					P00653_A429TipoCFE, P00653_A432TipoCFEResolucion, P00653_A430TipoCFENombre
					}
					, new Object[] {
					P00654_A1EmpresaId, P00654_A2FEFechaAlta, P00654_A3FECabId, P00654_A18FEEMITelefono
					}
					, new Object[] {
					P00655_A320SucursalCodDgiSuc, P00655_A1EmpresaId, P00655_A319SucursalTelefono, P00655_A51SucursalId
					}
					, new Object[] {
					P00656_A1EmpresaId, P00656_A2FEFechaAlta, P00656_A3FECabId, P00656_A63DETCantidad, P00656_n63DETCantidad, P00656_A65DETPrecioUnitario, P00656_n65DETPrecioUnitario, P00656_A78DETMontoItem, P00656_n78DETMontoItem, P00656_A64DETUniMed,
					P00656_n64DETUniMed, P00656_A61DETNomItem, P00656_n61DETNomItem, P00656_A56DETNroLinDet
					}
					, new Object[] {
					P00657_A1EmpresaId, P00657_A2FEFechaAlta, P00657_A3FECabId, P00657_A85DRGTpoDR, P00657_n85DRGTpoDR, P00657_A87DRGGlosaDR, P00657_n87DRGGlosaDR, P00657_A88DRGValorDR, P00657_n88DRGValorDR, P00657_A83DRGNroLinDR
					}
					, new Object[] {
					P00658_A1EmpresaId, P00658_A2FEFechaAlta, P00658_A3FECabId, P00658_A100REFRazonRef, P00658_n100REFRazonRef, P00658_A99REFNroCFERef, P00658_n99REFNroCFERef, P00658_A98REFSerie, P00658_n98REFSerie, P00658_A95REFNroLinRef
					}
					, new Object[] {
					P00659_A410EmpresaParametroCode, P00659_A1EmpresaId, P00659_A411EmpresaParametroValor
					}
					, new Object[] {
					P006510_A320SucursalCodDgiSuc, P006510_A40000SucursalLogo_GXI, P006510_n40000SucursalLogo_GXI, P006510_A1EmpresaId, P006510_A51SucursalId, P006510_A437SucursalLogo, P006510_n437SucursalLogo
					}
				}
			);
			// Program name used by getserverpath and by the debug log entry.
			AV83Pgmname = "ARComprobanteCFEEtiquetadora";
			Gx_line = 0;
			AV83Pgmname = "ARComprobanteCFEEtiquetadora";
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		private short A4FEIDDocTipoCFE ;
		private short A21FEEMICdgDGISucur ;
		private short A310FEFacturaEsExterna ;
		private short A12FEIDDocFmaPago ;
		private short A519FEIDDOCIndCobPropia ;
		private short A25FERECTipoDocRecep ;
		private short A528FECAECausalCAEEsp ;
		private short A520FEIDDOCIndPropiedadType ;
		private short A518FEIDDOCIndPagCta3ros ;
		private short A527FECAEEspecial ;
		/// <summary>
		/// Branch DGI code copied from the header; the parameter of both branch queries.
		/// </summary>
		private short AV9FEEMICdgDGISucur ;
		private short A429TipoCFE ;
		/// <summary>
		/// 1 when P00654 found a header phone; 0 triggers the branch phone lookup.
		/// </summary>
		private short AV79GXLvl170 ;
		private short A320SucursalCodDgiSuc ;
		private short A51SucursalId ;
		/// <summary>
		/// Number of wrapped lines of the error text or of the addenda, whichever is being printed.
		/// </summary>
		private short AV45nlin ;
		/// <summary>
		/// Shared counter: the wrapped-line index for the error text and the addenda, then the
		/// first-reference flag.
		/// </summary>
		private short AV43I ;
		private short A56DETNroLinDet ;
		private short A85DRGTpoDR ;
		private short A83DRGNroLinDR ;
		private short AV28ErrCode ;
		private short AV64GenerarJPG ;
		private short AV63noGrabarQR ;
		private short A95REFNroLinRef ;
		/// <summary>
		/// Set to 1 by S11364 when the parameter row exists.
		/// </summary>
		private short AV86GXLvl365 ;
		/// <summary>
		/// Set to 1 by S12375 when at least one branch row matched.
		/// </summary>
		private short AV87GXLvl376 ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		/// <summary>
		/// Units to skip before the next band. H650 consumes it, and the footer setup sets it to
		/// force a page end.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int A6FEIDDocNro ;
		private int A106FECAEHnro ;
		private int A105FECAEDnro ;
		/// <summary>
		/// Gx_line before the last band's height was added; updated after every band.
		/// </summary>
		private int Gx_OldLine ;
		private int A99REFNroCFERef ;
		private long AV24EmpresaId ;
		private long AV31FECabId ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		private long A107FECAENA ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A48FETOTMntTotal ;
		private decimal A54FETOTMontoNF ;
		private decimal A55FETOTMntPagar ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A63DETCantidad ;
		private decimal A65DETPrecioUnitario ;
		private decimal A78DETMontoItem ;
		private decimal AV62DetCantidad ;
		private decimal AV61DetPrecioUnitario ;
		private decimal A88DRGValorDR ;
		private decimal AV40FETotMntPagar ;
		private string AV46NomPdf ;
		/// <summary>
		/// Resolution text printed in the totals band: the RESOLUCION_DGI parameter cut to 75
		/// characters, or empty for an external invoice.
		/// </summary>
		private string AV52Resolucion ;
		private string scmdbuf ;
		private string A103FECabEstadoFactura ;
		private string AV47PorValDesc ;
		private string AV83Pgmname ;
		private string GXt_char1 ;
		private DateTime AV34FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A572FEIDDocFchValor ;
		private DateTime A109FECAEFVD ;
		private bool returnInSub ;
		private bool n4FEIDDocTipoCFE ;
		private bool n21FEEMICdgDGISucur ;
		private bool n14FEEMIRUCEmisor ;
		private bool n310FEFacturaEsExterna ;
		private bool n12FEIDDocFmaPago ;
		private bool n231FEHash ;
		private bool n519FEIDDOCIndCobPropia ;
		private bool n564EmpresaEmiteTicketsRes ;
		private bool n563EmpresaEmiteFacturasRes ;
		private bool n567EmpresaEmiteFacExpRes ;
		private bool n570EmpresaEmiteRemitosExpRes ;
		private bool n566EmpresaEmiteResgRes ;
		private bool n569EmpresaEmiteCuentaAjenaRes ;
		private bool n25FERECTipoDocRecep ;
		private bool n26FERECCodPaisRecep ;
		private bool n27FERECDocRecep ;
		private bool n29FERECDirRecep ;
		private bool n28FERECRznSocRecep ;
		private bool n30FERECCiudadRecep ;
		private bool n103FECabEstadoFactura ;
		private bool n154FEError ;
		private bool n24FEEMIDepartamento ;
		private bool n528FECAECausalCAEEsp ;
		private bool n520FEIDDOCIndPropiedadType ;
		private bool n524FEIDDOCDocPropExt ;
		private bool n523FEIDDOCDocProp ;
		private bool n525FEIDDOCRznSocType ;
		private bool n23FEEMICiudad ;
		private bool n34FETOTTpoMoneda ;
		private bool n7FEIDDocFchEmis ;
		private bool n5FEIDDocSerie ;
		private bool n6FEIDDocNro ;
		private bool n22FEEMIDomFiscal ;
		private bool n15FEEMIRznSoc ;
		private bool n572FEIDDocFchValor ;
		private bool n518FEIDDOCIndPagCta3ros ;
		private bool n259FEQRLink ;
		private bool n107FECAENA ;
		private bool n106FECAEHnro ;
		private bool n105FECAEDnro ;
		private bool n527FECAEEspecial ;
		private bool n36FETOTMntNoGrv ;
		private bool n109FECAEFVD ;
		private bool n48FETOTMntTotal ;
		private bool n54FETOTMontoNF ;
		private bool n55FETOTMntPagar ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n179FEAdenda ;
		private bool n63DETCantidad ;
		private bool n65DETPrecioUnitario ;
		private bool n78DETMontoItem ;
		private bool n64DETUniMed ;
		private bool n61DETNomItem ;
		private bool n85DRGTpoDR ;
		private bool n87DRGGlosaDR ;
		private bool n88DRGValorDR ;
		private bool n100REFRazonRef ;
		private bool n99REFNroCFERef ;
		private bool n98REFSerie ;
		private bool n40000SucursalLogo_GXI ;
		private bool n437SucursalLogo ;
		/// <summary>
		/// Input of S11364: the parameter code to look up.
		/// </summary>
		private string AV26EmpresaParametroCode ;
		/// <summary>
		/// Resolution used only to choose the label in AV72res; it is set by parameter, by table
		/// lookup and by the type-family overrides.
		/// </summary>
		private string AV53Resolucion_DGI ;
		/// <summary>
		/// Output of S11364; empty when the parameter row is missing.
		/// </summary>
		private string AV8EmpresaParametroValor ;
		private string AV59urlConsultaComprobante ;
		private string A231FEHash ;
		private string A564EmpresaEmiteTicketsRes ;
		private string A563EmpresaEmiteFacturasRes ;
		private string A567EmpresaEmiteFacExpRes ;
		private string A570EmpresaEmiteRemitosExpRes ;
		private string A566EmpresaEmiteResgRes ;
		private string A569EmpresaEmiteCuentaAjenaRes ;
		private string A26FERECCodPaisRecep ;
		private string A27FERECDocRecep ;
		private string A29FERECDirRecep ;
		private string A28FERECRznSocRecep ;
		private string A30FERECCiudadRecep ;
		private string A154FEError ;
		private string A24FEEMIDepartamento ;
		private string A524FEIDDOCDocPropExt ;
		private string A523FEIDDOCDocProp ;
		private string A525FEIDDOCRznSocType ;
		private string A23FEEMICiudad ;
		private string A34FETOTTpoMoneda ;
		private string A5FEIDDocSerie ;
		private string A22FEEMIDomFiscal ;
		private string A15FEEMIRznSoc ;
		private string A259FEQRLink ;
		private string A179FEAdenda ;
		private string AV68RutEmisorChar ;
		private string AV77Sucursallogo_GXI ;
		private string AV36FEIDDocFmaPago ;
		private string AV35FEHash ;
		private string AV70textCobranza ;
		private string AV57TipoCFE ;
		private string A432TipoCFEResolucion ;
		private string A430TipoCFENombre ;
		/// <summary>
		/// "Fecha emisor" or "Res.", printed before the resolution text.
		/// </summary>
		private string AV72res ;
		private string A18FEEMITelefono ;
		/// <summary>
		/// Phone printed in the header band: the first header phone, else the branch phone, else
		/// empty.
		/// </summary>
		private string AV23EMITelefono ;
		private string A319SucursalTelefono ;
		private string AV50RECEPTOR ;
		private string AV58tipoDoc ;
		private string AV18CONSUMIDOR_FINAL ;
		private string AV22DOMICILIO_FISCAL ;
		private string AV49RAZON_SOCIAL ;
		private string AV21dError ;
		private string AV20DepartamentoPais ;
		private string AV71FECAECausalCAEEspStr ;
		private string A64DETUniMed ;
		private string A61DETNomItem ;
		private string A87DRGGlosaDR ;
		private string AV19data ;
		private string AV48qr_url ;
		private string AV10AbsolutePath ;
		private string AV29ErrDes ;
		private string AV65AbsolutePathJpg ;
		/// <summary>
		/// URL form of the image path held in AV16cbb.
		/// </summary>
		private string AV84Cbb_GXI ;
		private string AV17CONSTANCIA ;
		private string AV55SERIE ;
		private string AV30FEAdenda ;
		private string AV51referencias ;
		private string A100REFRazonRef ;
		private string A98REFSerie ;
		private string A410EmpresaParametroCode ;
		private string A411EmpresaParametroValor ;
		private string A40000SucursalLogo_GXI ;
		private string AV56SucursalLogo ;
		private string Sucursallogo ;
		/// <summary>
		/// Path of the image drawn in the totals band.
		/// </summary>
		private string AV16cbb ;
		private string Cbb ;
		private string A437SucursalLogo ;
		private string AV69FEQRIMAGE ;
		private IGxDataStore dsDefault ;
		private string aP0_Gx_out ;
		private long aP1_EmpresaId ;
		private DateTime aP2_FEFechaAlta ;
		private long aP3_FECabId ;
		private string aP4_NomPdf ;
		/// <summary>
		/// Data store provider for the nine cursors, built in initialize over the buffer arrays.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element receive buffers. Each fetch overwrites element 0, so the values must be
		/// copied into the A fields before the next readNext.
		/// </summary>
		private long[] P00652_A3FECabId ;
		private DateTime[] P00652_A2FEFechaAlta ;
		private long[] P00652_A1EmpresaId ;
		private short[] P00652_A4FEIDDocTipoCFE ;
		private bool[] P00652_n4FEIDDocTipoCFE ;
		private short[] P00652_A21FEEMICdgDGISucur ;
		private bool[] P00652_n21FEEMICdgDGISucur ;
		private long[] P00652_A14FEEMIRUCEmisor ;
		private bool[] P00652_n14FEEMIRUCEmisor ;
		private short[] P00652_A310FEFacturaEsExterna ;
		private bool[] P00652_n310FEFacturaEsExterna ;
		private short[] P00652_A12FEIDDocFmaPago ;
		private bool[] P00652_n12FEIDDocFmaPago ;
		private string[] P00652_A231FEHash ;
		private bool[] P00652_n231FEHash ;
		private short[] P00652_A519FEIDDOCIndCobPropia ;
		private bool[] P00652_n519FEIDDOCIndCobPropia ;
		private string[] P00652_A564EmpresaEmiteTicketsRes ;
		private bool[] P00652_n564EmpresaEmiteTicketsRes ;
		private string[] P00652_A563EmpresaEmiteFacturasRes ;
		private bool[] P00652_n563EmpresaEmiteFacturasRes ;
		private string[] P00652_A567EmpresaEmiteFacExpRes ;
		private bool[] P00652_n567EmpresaEmiteFacExpRes ;
		private string[] P00652_A570EmpresaEmiteRemitosExpRes ;
		private bool[] P00652_n570EmpresaEmiteRemitosExpRes ;
		private string[] P00652_A566EmpresaEmiteResgRes ;
		private bool[] P00652_n566EmpresaEmiteResgRes ;
		private string[] P00652_A569EmpresaEmiteCuentaAjenaRes ;
		private bool[] P00652_n569EmpresaEmiteCuentaAjenaRes ;
		private short[] P00652_A25FERECTipoDocRecep ;
		private bool[] P00652_n25FERECTipoDocRecep ;
		private string[] P00652_A26FERECCodPaisRecep ;
		private bool[] P00652_n26FERECCodPaisRecep ;
		private string[] P00652_A27FERECDocRecep ;
		private bool[] P00652_n27FERECDocRecep ;
		private string[] P00652_A29FERECDirRecep ;
		private bool[] P00652_n29FERECDirRecep ;
		private string[] P00652_A28FERECRznSocRecep ;
		private bool[] P00652_n28FERECRznSocRecep ;
		private string[] P00652_A30FERECCiudadRecep ;
		private bool[] P00652_n30FERECCiudadRecep ;
		private string[] P00652_A103FECabEstadoFactura ;
		private bool[] P00652_n103FECabEstadoFactura ;
		private string[] P00652_A154FEError ;
		private bool[] P00652_n154FEError ;
		private string[] P00652_A24FEEMIDepartamento ;
		private bool[] P00652_n24FEEMIDepartamento ;
		private short[] P00652_A528FECAECausalCAEEsp ;
		private bool[] P00652_n528FECAECausalCAEEsp ;
		private short[] P00652_A520FEIDDOCIndPropiedadType ;
		private bool[] P00652_n520FEIDDOCIndPropiedadType ;
		private string[] P00652_A524FEIDDOCDocPropExt ;
		private bool[] P00652_n524FEIDDOCDocPropExt ;
		private string[] P00652_A523FEIDDOCDocProp ;
		private bool[] P00652_n523FEIDDOCDocProp ;
		private string[] P00652_A525FEIDDOCRznSocType ;
		private bool[] P00652_n525FEIDDOCRznSocType ;
		private string[] P00652_A23FEEMICiudad ;
		private bool[] P00652_n23FEEMICiudad ;
		private string[] P00652_A34FETOTTpoMoneda ;
		private bool[] P00652_n34FETOTTpoMoneda ;
		private DateTime[] P00652_A7FEIDDocFchEmis ;
		private bool[] P00652_n7FEIDDocFchEmis ;
		private string[] P00652_A5FEIDDocSerie ;
		private bool[] P00652_n5FEIDDocSerie ;
		private int[] P00652_A6FEIDDocNro ;
		private bool[] P00652_n6FEIDDocNro ;
		private string[] P00652_A22FEEMIDomFiscal ;
		private bool[] P00652_n22FEEMIDomFiscal ;
		private string[] P00652_A15FEEMIRznSoc ;
		private bool[] P00652_n15FEEMIRznSoc ;
		private DateTime[] P00652_A572FEIDDocFchValor ;
		private bool[] P00652_n572FEIDDocFchValor ;
		private short[] P00652_A518FEIDDOCIndPagCta3ros ;
		private bool[] P00652_n518FEIDDOCIndPagCta3ros ;
		private string[] P00652_A259FEQRLink ;
		private bool[] P00652_n259FEQRLink ;
		private long[] P00652_A107FECAENA ;
		private bool[] P00652_n107FECAENA ;
		private int[] P00652_A106FECAEHnro ;
		private bool[] P00652_n106FECAEHnro ;
		private int[] P00652_A105FECAEDnro ;
		private bool[] P00652_n105FECAEDnro ;
		private short[] P00652_A527FECAEEspecial ;
		private bool[] P00652_n527FECAEEspecial ;
		private decimal[] P00652_A36FETOTMntNoGrv ;
		private bool[] P00652_n36FETOTMntNoGrv ;
		private DateTime[] P00652_A109FECAEFVD ;
		private bool[] P00652_n109FECAEFVD ;
		private decimal[] P00652_A48FETOTMntTotal ;
		private bool[] P00652_n48FETOTMntTotal ;
		private decimal[] P00652_A54FETOTMontoNF ;
		private bool[] P00652_n54FETOTMontoNF ;
		private decimal[] P00652_A55FETOTMntPagar ;
		private bool[] P00652_n55FETOTMntPagar ;
		private decimal[] P00652_A45FETOTMntIVATasaMin ;
		private bool[] P00652_n45FETOTMntIVATasaMin ;
		private decimal[] P00652_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P00652_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P00652_A39FETOTMntIVaenSusp ;
		private bool[] P00652_n39FETOTMntIVaenSusp ;
		private decimal[] P00652_A46FETOTMntIVATasaBasica ;
		private bool[] P00652_n46FETOTMntIVATasaBasica ;
		private decimal[] P00652_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P00652_n41FETOTMntNetoIVATasaBasica ;
		private string[] P00652_A179FEAdenda ;
		private bool[] P00652_n179FEAdenda ;
		private short[] P00653_A429TipoCFE ;
		private string[] P00653_A432TipoCFEResolucion ;
		private string[] P00653_A430TipoCFENombre ;
		private long[] P00654_A1EmpresaId ;
		private DateTime[] P00654_A2FEFechaAlta ;
		private long[] P00654_A3FECabId ;
		private string[] P00654_A18FEEMITelefono ;
		private short[] P00655_A320SucursalCodDgiSuc ;
		private long[] P00655_A1EmpresaId ;
		private string[] P00655_A319SucursalTelefono ;
		private short[] P00655_A51SucursalId ;
		private long[] P00656_A1EmpresaId ;
		private DateTime[] P00656_A2FEFechaAlta ;
		private long[] P00656_A3FECabId ;
		private decimal[] P00656_A63DETCantidad ;
		private bool[] P00656_n63DETCantidad ;
		private decimal[] P00656_A65DETPrecioUnitario ;
		private bool[] P00656_n65DETPrecioUnitario ;
		private decimal[] P00656_A78DETMontoItem ;
		private bool[] P00656_n78DETMontoItem ;
		private string[] P00656_A64DETUniMed ;
		private bool[] P00656_n64DETUniMed ;
		private string[] P00656_A61DETNomItem ;
		private bool[] P00656_n61DETNomItem ;
		private short[] P00656_A56DETNroLinDet ;
		private long[] P00657_A1EmpresaId ;
		private DateTime[] P00657_A2FEFechaAlta ;
		private long[] P00657_A3FECabId ;
		private short[] P00657_A85DRGTpoDR ;
		private bool[] P00657_n85DRGTpoDR ;
		private string[] P00657_A87DRGGlosaDR ;
		private bool[] P00657_n87DRGGlosaDR ;
		private decimal[] P00657_A88DRGValorDR ;
		private bool[] P00657_n88DRGValorDR ;
		private short[] P00657_A83DRGNroLinDR ;
		private long[] P00658_A1EmpresaId ;
		private DateTime[] P00658_A2FEFechaAlta ;
		private long[] P00658_A3FECabId ;
		private string[] P00658_A100REFRazonRef ;
		private bool[] P00658_n100REFRazonRef ;
		private int[] P00658_A99REFNroCFERef ;
		private bool[] P00658_n99REFNroCFERef ;
		private string[] P00658_A98REFSerie ;
		private bool[] P00658_n98REFSerie ;
		private short[] P00658_A95REFNroLinRef ;
		private string[] P00659_A410EmpresaParametroCode ;
		private long[] P00659_A1EmpresaId ;
		private string[] P00659_A411EmpresaParametroValor ;
		private short[] P006510_A320SucursalCodDgiSuc ;
		private string[] P006510_A40000SucursalLogo_GXI ;
		private bool[] P006510_n40000SucursalLogo_GXI ;
		private long[] P006510_A1EmpresaId ;
		private short[] P006510_A51SucursalId ;
		private string[] P006510_A437SucursalLogo ;
		private bool[] P006510_n437SucursalLogo ;
		/// <summary>
		/// Image generator for the QR link; created in initialize and again before each image is
		/// generated.
		/// </summary>
		private SdtGxCbb GxCbb ;
	}

	/// <summary>
	/// Data store helper for this procedure. It holds the cursor definitions in index order and the
	/// code that copies each fetched row into the buffers bound in initialize.
	/// </summary>
	public class arcomprobantecfeetiquetadora__default : DataStoreHelperBase
	{
		/// <summary>
		/// The array index of each CursorDef is the cursor number passed to pr_default.execute,
		/// getStatus, readNext and close, so entries cannot be reordered on their own.
		/// </summary>
		public override CursorDef[] getCursors( )
		{
			// Parameters are bound by name and DbType. Only P00653's parameter carries a third
			// ParDef argument, and only its execute call passes a null flag ahead of the value.
			return new CursorDef[] {
				// 0 P00652: the receipt header and its company's resolutions
				new CursorDef("SELECT T1.FECabId, T1.FEFechaAlta, T1.EmpresaId, T1.FEIDDocTipoCFE, T1.FEEMICdgDGISucur, T1.FEEMIRUCEmisor, T1.FEFacturaEsExterna, T1.FEIDDocFmaPago, T1.FEHash, T1.FEIDDOCIndCobPropia, T2.EmpresaEmiteTicketsRes, T2.EmpresaEmiteFacturasRes, T2.EmpresaEmiteFacExpRes, T2.EmpresaEmiteRemitosExpRes, T2.EmpresaEmiteResgRes, T2.EmpresaEmiteCuentaAjenaRes, T1.FERECTipoDocRecep, T1.FERECCodPaisRecep, T1.FERECDocRecep, T1.FERECDirRecep, T1.FERECRznSocRecep, T1.FERECCiudadRecep, T1.FECabEstadoFactura, T1.FEError, T1.FEEMIDepartamento, T1.FECAECausalCAEEsp, T1.FEIDDOCIndPropiedadType, T1.FEIDDOCDocPropExt, T1.FEIDDOCDocProp, T1.FEIDDOCRznSocType, T1.FEEMICiudad, T1.FETOTTpoMoneda, T1.FEIDDocFchEmis, T1.FEIDDocSerie, T1.FEIDDocNro, T1.FEEMIDomFiscal, T1.FEEMIRznSoc, T1.FEIDDocFchValor, T1.FEIDDOCIndPagCta3ros, T1.FEQRLink, T1.FECAENA, T1.FECAEHnro, T1.FECAEDnro, T1.FECAEEspecial, T1.FETOTMntNoGrv, T1.FECAEFVD, T1.FETOTMntTotal, T1.FETOTMontoNF, T1.FETOTMntPagar, T1.FETOTMntIVATasaMin, T1.FETOTMntNetoIvaTasaMin, T1.FETOTMntIVaenSusp, T1.FETOTMntIVATasaBasica, T1.FETOTMntNetoIVATasaBasica, T1.FEAdenda FROM (FECab T1 INNER JOIN Empresa T2 ON T2.EmpresaId = T1.EmpresaId) WHERE T1.EmpresaId = @AV24EmpresaId AND T1.FEFechaAlta = @AV34FEFechaAlta AND T1.FECabId = @AV31FECabId ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId",
					new ParDef[] {new ParDef("AV24EmpresaId", DbType.Int64), new ParDef("AV34FEFechaAlta", DbType.Date), new ParDef("AV31FECabId", DbType.Int64)}),
				// 1 P00653: the name and resolution of a receipt type
				new CursorDef("SELECT TipoCFE, TipoCFEResolucion, TipoCFENombre FROM TipoCFE WHERE TipoCFE = @A4FEIDDocTipoCFE ORDER BY TipoCFE",
					new ParDef[] {new ParDef("A4FEIDDocTipoCFE", DbType.Int16, true)}),
				// 2 P00654: the issuer phones of the header
				new CursorDef("SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FECabTelefono WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, FEEMITelefono",
					new ParDef[] {new ParDef("A1EmpresaId", DbType.Int64), new ParDef("A2FEFechaAlta", DbType.Date), new ParDef("A3FECabId", DbType.Int64)}),
				// 3 P00655: the company's branches with a DGI branch code
				new CursorDef("SELECT SucursalCodDgiSuc, EmpresaId, SucursalTelefono, SucursalId FROM Sucursal WHERE EmpresaId = @AV24EmpresaId AND SucursalCodDgiSuc = @AV9FEEMICdgDGISucur ORDER BY EmpresaId, SucursalId",
					new ParDef[] {new ParDef("AV24EmpresaId", DbType.Int64), new ParDef("AV9FEEMICdgDGISucur", DbType.Int16)}),
				// 4 P00656: the detail lines in line order
				new CursorDef("SELECT EmpresaId, FEFechaAlta, FECabId, DETCantidad, DETPrecioUnitario, DETMontoItem, DETUniMed, DETNomItem, DETNroLinDet FROM FECabDET WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet",
					new ParDef[] {new ParDef("A1EmpresaId", DbType.Int64), new ParDef("A2FEFechaAlta", DbType.Date), new ParDef("A3FECabId", DbType.Int64)}),
				// 5 P00657: the discounts and surcharges in line order
				new CursorDef("SELECT EmpresaId, FEFechaAlta, FECabId, DRGTpoDR, DRGGlosaDR, DRGValorDR, DRGNroLinDR FROM FECabDRG WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR",
					new ParDef[] {new ParDef("A1EmpresaId", DbType.Int64), new ParDef("A2FEFechaAlta", DbType.Date), new ParDef("A3FECabId", DbType.Int64)}),
				// 6 P00658: the references in line order
				new CursorDef("SELECT EmpresaId, FEFechaAlta, FECabId, REFRazonRef, REFNroCFERef, REFSerie, REFNroLinRef FROM FECabREF WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, REFNroLinRef",
					new ParDef[] {new ParDef("A1EmpresaId", DbType.Int64), new ParDef("A2FEFechaAlta", DbType.Date), new ParDef("A3FECabId", DbType.Int64)}),
				// 7 P00659: a company parameter
				new CursorDef("SELECT EmpresaParametroCode, EmpresaId, EmpresaParametroValor FROM EmpresaParametro WHERE EmpresaId = @AV24EmpresaId AND EmpresaParametroCode = @AV26EmpresaParametroCode ORDER BY EmpresaId, EmpresaParametroCode",
					new ParDef[] {new ParDef("AV24EmpresaId", DbType.Int64), new ParDef("AV26EmpresaParametroCode", DbType.String)}),
				// 8 P006510: the logo of the branches with a DGI branch code
				new CursorDef("SELECT SucursalCodDgiSuc, SucursalLogo_GXI, EmpresaId, SucursalId, SucursalLogo FROM Sucursal WHERE SucursalCodDgiSuc = @AV9FEEMICdgDGISucur ORDER BY EmpresaId, SucursalId",
					new ParDef[] {new ParDef("AV9FEEMICdgDGISucur", DbType.Int16)})
			};
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, whose entries are the arrays bound
		/// for that cursor in initialize. Column numbers start at 1 and follow the SELECT list, and
		/// each wasNull call refers to the column just read.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// One case per cursor index. Each case ends with return, and an unknown index copies
			// nothing.
			switch ( cursor )
			{
				// Header row: 55 columns into 107 buffers, with a value and a null flag for every
				// column except the three key columns (3 + 52 × 2 = 107).
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((short[]) buf[9])[0] = rslt.getShort(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((short[]) buf[11])[0] = rslt.getShort(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getString(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((short[]) buf[15])[0] = rslt.getShort(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getString(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getString(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getString(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getString(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((string[]) buf[25])[0] = rslt.getString(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((string[]) buf[27])[0] = rslt.getString(16);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((short[]) buf[29])[0] = rslt.getShort(17);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((string[]) buf[31])[0] = rslt.getString(18);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((string[]) buf[33])[0] = rslt.getString(19);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((string[]) buf[35])[0] = rslt.getString(20);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					((string[]) buf[37])[0] = rslt.getString(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((string[]) buf[39])[0] = rslt.getString(22);
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					((string[]) buf[41])[0] = rslt.getString(23);
					((bool[]) buf[42])[0] = rslt.wasNull(23);
					((string[]) buf[43])[0] = rslt.getString(24);
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((string[]) buf[45])[0] = rslt.getString(25);
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					((short[]) buf[47])[0] = rslt.getShort(26);
					((bool[]) buf[48])[0] = rslt.wasNull(26);
					((short[]) buf[49])[0] = rslt.getShort(27);
					((bool[]) buf[50])[0] = rslt.wasNull(27);
					((string[]) buf[51])[0] = rslt.getString(28);
					((bool[]) buf[52])[0] = rslt.wasNull(28);
					((string[]) buf[53])[0] = rslt.getString(29);
					((bool[]) buf[54])[0] = rslt.wasNull(29);
					((string[]) buf[55])[0] = rslt.getString(30);
					((bool[]) buf[56])[0] = rslt.wasNull(30);
					((string[]) buf[57])[0] = rslt.getString(31);
					((bool[]) buf[58])[0] = rslt.wasNull(31);
					((string[]) buf[59])[0] = rslt.getString(32);
					((bool[]) buf[60])[0] = rslt.wasNull(32);
					((DateTime[]) buf[61])[0] = rslt.getDate(33);
					((bool[]) buf[62])[0] = rslt.wasNull(33);
					((string[]) buf[63])[0] = rslt.getString(34);
					((bool[]) buf[64])[0] = rslt.wasNull(34);
					((int[]) buf[65])[0] = rslt.getInt(35);
					((bool[]) buf[66])[0] = rslt.wasNull(35);
					((string[]) buf[67])[0] = rslt.getString(36);
					((bool[]) buf[68])[0] = rslt.wasNull(36);
					((string[]) buf[69])[0] = rslt.getString(37);
					((bool[]) buf[70])[0] = rslt.wasNull(37);
					((DateTime[]) buf[71])[0] = rslt.getDate(38);
					((bool[]) buf[72])[0] = rslt.wasNull(38);
					((short[]) buf[73])[0] = rslt.getShort(39);
					((bool[]) buf[74])[0] = rslt.wasNull(39);
					((string[]) buf[75])[0] = rslt.getString(40);
					((bool[]) buf[76])[0] = rslt.wasNull(40);
					((long[]) buf[77])[0] = rslt.getLong(41);
					((bool[]) buf[78])[0] = rslt.wasNull(41);
					((int[]) buf[79])[0] = rslt.getInt(42);
					((bool[]) buf[80])[0] = rslt.wasNull(42);
					((int[]) buf[81])[0] = rslt.getInt(43);
					((bool[]) buf[82])[0] = rslt.wasNull(43);
					((short[]) buf[83])[0] = rslt.getShort(44);
					((bool[]) buf[84])[0] = rslt.wasNull(44);
					((decimal[]) buf[85])[0] = rslt.getDecimal(45);
					((bool[]) buf[86])[0] = rslt.wasNull(45);
					((DateTime[]) buf[87])[0] = rslt.getDate(46);
					((bool[]) buf[88])[0] = rslt.wasNull(46);
					((decimal[]) buf[89])[0] = rslt.getDecimal(47);
					((bool[]) buf[90])[0] = rslt.wasNull(47);
					((decimal[]) buf[91])[0] = rslt.getDecimal(48);
					((bool[]) buf[92])[0] = rslt.wasNull(48);
					((decimal[]) buf[93])[0] = rslt.getDecimal(49);
					((bool[]) buf[94])[0] = rslt.wasNull(49);
					((decimal[]) buf[95])[0] = rslt.getDecimal(50);
					((bool[]) buf[96])[0] = rslt.wasNull(50);
					((decimal[]) buf[97])[0] = rslt.getDecimal(51);
					((bool[]) buf[98])[0] = rslt.wasNull(51);
					((decimal[]) buf[99])[0] = rslt.getDecimal(52);
					((bool[]) buf[100])[0] = rslt.wasNull(52);
					((decimal[]) buf[101])[0] = rslt.getDecimal(53);
					((bool[]) buf[102])[0] = rslt.wasNull(53);
					((decimal[]) buf[103])[0] = rslt.getDecimal(54);
					((bool[]) buf[104])[0] = rslt.wasNull(54);
					((string[]) buf[105])[0] = rslt.getString(55);
					((bool[]) buf[106])[0] = rslt.wasNull(55);
					return;
				// TipoCFE row: code, resolution and name.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2);
					((string[]) buf[2])[0] = rslt.getString(3);
					return;
				// Phone row: the three key columns, then the phone.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4);
					return;
				// Branch phone row; no null flags are kept.
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				// Detail row: the keys, then quantity, unit price, amount, unit and name with null
				// flags, and the line number last.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((decimal[]) buf[5])[0] = rslt.getDecimal(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((decimal[]) buf[7])[0] = rslt.getDecimal(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getString(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((short[]) buf[13])[0] = rslt.getShort(9);
					return;
				// Discount row: type, description and value with null flags, then the line number.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((decimal[]) buf[7])[0] = rslt.getDecimal(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((short[]) buf[9])[0] = rslt.getShort(7);
					return;
				// Reference row: reason, referenced number and series with null flags, then the
				// line number.
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((short[]) buf[9])[0] = rslt.getShort(7);
					return;
				// Company parameter row: code, company and value.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3);
					return;
				// Branch logo row. Column 5 (SucursalLogo) is read with getBLOBFile, so it arrives
				// as the string the data store returns for a file column, while column 2
				// (SucursalLogo_GXI) is read as a plain string.
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((string[]) buf[5])[0] = rslt.getBLOBFile(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
			}
		}
	}

}
