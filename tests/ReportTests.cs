/*
 * Checks the report's output by seeding receipts through the Receipts helpers, starting the report
 * from its command-line Main, from a caller's context with executeUdp or in the background with
 * executeSubmit, and reading the transcript lines it draws. All tests share one database, the
 * Parametro table, RComprobante.txt, debug.log and the QR files under cbb, so each test uses its
 * own receipt ids and resets the parameters it depends on.
 */
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Xunit;
using static GeneXus.Programs.Tests.Receipts;

namespace GeneXus.Programs.Tests
{
	public class ReportTests
	{
		/// <summary>
		/// Right-aligns in 18 characters, the width the report gives amounts, so "1220.00" gains 11
		/// leading spaces.
		/// </summary>
		private static string Amount( string value )
		{
			return value.PadLeft(18) ;
		}

		/// <summary>
		/// What the one text or bitmap line that starts so draws: its text or its file.
		/// </summary>
		private static string At( string[] transcript ,
		                          string start )
		{
			// Single throws unless exactly one line starts with the prefix, so a missing or
			// repeated element fails the test here.
			string line = transcript.Single(l => l.StartsWith(start));
			int text = line.IndexOf("]: ");
			// A bitmap line has no "]: ", so its file path is taken from after its first ": ".
			return text < 0 ? line.Substring(line.IndexOf(": ") + 2) : line.Substring(text + 3) ;
		}

		/// <summary>
		/// A caller's own context, with its data stores loaded.
		/// </summary>
		private static GxContext CallerContext( )
		{
			GxContext context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			return context ;
		}

		/// <summary>
		/// The name joins the emitter RUC, the id, series A and type 101 from the Receipt defaults.
		/// </summary>
		private static string QrFile( long id ,
		                              string extension )
		{
			return Path.Combine(Directory.GetCurrentDirectory(), $"cbb\\80000000012-{id}-A101.{extension}") ;
		}

		[Fact]
		public void StandaloneStartPrintsTheReceipt( )
		{
			Parameters("1", "1");
			File.Delete(QrFile(1, "JPG"));
			// Counting the existing log lines lets the check below look only at traces this run
			// adds.
			int traces = File.Exists("debug.log") ? File.ReadAllLines("debug.log").Length : 0;
			string[] transcript = Print(Receipt(1));
			string[] texts = Texts(transcript);
			foreach ( string text in new[] {"EMPRESA DEMO S.A.", "080000000012", "E-Ticket", "Yerba 1kg", "Cafe molido", "Descuento cliente", Amount("1220.00"), Amount("1170.00"), "      1", "01/12/26"} )
			{
				Assert.Contains(text, texts);
			}
			Assert.Equal(QrFile(1, "JPG"), At(transcript, "bitmap 80,"));
			// A JPEG file begins with the bytes FF D8, so this proves a real JPG was written, not
			// just a path.
			Assert.Equal(new byte[] {0xFF, 0xD8}, File.ReadAllBytes(QrFile(1, "JPG")).Take(2));
			Assert.EndsWith("ARComprobanteCFEEtiquetadora Generando QR", File.ReadAllLines("debug.log").Skip(traces).Single());
			// A date argument whose month is out of range makes Main return 1 instead of printing.
			Assert.Equal(1, arcomprobantecfeetiquetadora.Main(new[] {"PRN", "1", "2026-13-01", "1", "x.pdf"}));
		}

		[Fact]
		public void RunInACallersContextPrintsTheReceiptAndLeavesTheConnectionOpen( )
		{
			long id = Receipt(2);
			GxContext context = CallerContext();
			DbConnection connection = context.GetDataStore("Default").Connection;
			string gxOut = "PRN";
			long empresaId = 1;
			// executeUdp takes its arguments by ref, so they must be variables; the date is passed
			// at midnight.
			DateTime fechaAlta = Date.ToDateTime(TimeOnly.MinValue);
			File.Delete(Transcript);
			new arcomprobantecfeetiquetadora(context).executeUdp(ref gxOut, ref empresaId, ref fechaAlta, ref id);
			Assert.Contains("      2", Texts(File.ReadAllLines(Transcript)));
			// The report must not close the connection of the context it was handed.
			Assert.Equal(ConnectionState.Open, connection.State);
		}

		[Fact]
		public void SubmitPrintsTheReceiptInTheBackground( )
		{
			long id = Receipt(3);
			GxContext context = CallerContext();
			string gxOut = "PRN";
			long empresaId = 1;
			DateTime fechaAlta = Date.ToDateTime(TimeOnly.MinValue);
			string nomPdf = "comprobante.pdf";
			File.Delete(Transcript);
			string connectionString = Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT");
			string[] texts;
			try
			{
				// The background run must take the caller's data-store settings, not these.
				Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", "Host=localhost;Database=none");
				// executeSubmit returns before the report finishes, hence the wait for the
				// transcript.
				new arcomprobantecfeetiquetadora(context).executeSubmit(ref gxOut, ref empresaId, ref fechaAlta, ref id, ref nomPdf);
				texts = Texts(AwaitTranscript());
			}
			finally
			{
				// Restored in finally so later tests still reach the real database.
				Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", connectionString);
			}
			Assert.Contains("      3", texts);
			Assert.Contains("Yerba 1kg", texts);
		}

		[Fact]
		public void ErrorAndPendingStatesPrintOnlyTheirNotice( )
		{
			string[] error = Print(Receipt(10, ("FECabEstadoFactura", "ER"), ("FEError", "Rechazado por DGI: el RUT del receptor no es valido para este tipo")));
			// The FEError text is wrapped onto two lines under the error notice.
			Assert.Equal(new[] {"COMPROBANTE CON ERROR.", "Rechazado por DGI: el RUT del receptor", "no es valido para este tipo"}, Texts(error));
			// PF, NULL and a single blank all count as pending and give the same four-line notice.
			foreach ( (long id, string state) in new[] {(11L, "PF"), (12L, (string)null), (13L, " ")} )
			{
				Assert.Equal(new[] {"COMPROBANTE PENDIENTE", "VERIFIQUE MODULO", "DE FIRMA .", "FIRMADOR."}, Texts(Print(Receipt(id, ("FECabEstadoFactura", state)))));
			}
			// Id 999 has no header row, so past its first line the transcript holds only one empty
			// page.
			Assert.Equal(new[] {"page 1", "end of page 1", "end of document"}, Print(999).Skip(1));
		}

		[Fact]
		public void TypeLabelAndResolutionFormFollowTheReceiptType( )
		{
			// Type 151 has no built-in label, so its label comes from this TipoCFE row; 152 has
			// none and prints an empty label.
			Exec("INSERT INTO TipoCFE VALUES ($1, $2, $3)", (short)151, "e-Boleta", "01/02/2020");
			string[] cobranza = Print(Receipt(20, ("FEIDDocTipoCFE", 111), ("FEIDDOCIndCobPropia", 1)));
			Assert.Equal("E-Factura Cobranza", At(cobranza, "text 5,"));
			Assert.Equal("Fecha emisor", At(cobranza, "text 47,"));
			string[] unlisted = Print(Receipt(21, ("FEIDDocTipoCFE", 151)));
			Assert.Equal("e-Boleta", At(unlisted, "text 5,"));
			Assert.Equal("Fecha emisor", At(unlisted, "text 47,"));
			string[] ticket = Print(Receipt(22));
			Assert.Equal("E-Ticket", At(ticket, "text 5,"));
			Assert.Equal("Res.", At(ticket, "text 47,"));
			Assert.Equal("Resolucion DGI 5678/2018", At(ticket, "text 127,"));
			Assert.Equal("", At(Print(Receipt(23, ("FEIDDocTipoCFE", 152))), "text 5,"));
		}

		[Fact]
		public void FinalConsumerLayoutOnlyForTicketsAgainstBuyerRut( )
		{
			string[] ticket = Texts(Print(Receipt(30)));
			Assert.Contains("CONSUMO FINAL", ticket);
			Assert.Contains("C.I - 1234567 - UY", ticket);
			Assert.Contains("Rivera 555", ticket);
			// Type 103 with document type 7 keeps the final-consumer heading but prints no
			// document number.
			string[] noDocument = Texts(Print(Receipt(31, ("FEIDDocTipoCFE", 103), ("FERECTipoDocRecep", 7))));
			Assert.Contains("CONSUMO FINAL", noDocument);
			Assert.DoesNotContain(noDocument, text => text.Contains("1234567"));
			// Types 111 and 201 switch to the buyer RUT layout, with address and city joined by a
			// comma.
			foreach ( (long id, int tipo) in new[] {(32L, 111), (33L, 201)} )
			{
				string[] buyer = Texts(Print(Receipt(id, ("FEIDDocTipoCFE", tipo))));
				Assert.Contains("RUT COMPRADOR", buyer);
				Assert.Contains("1234567", buyer);
				Assert.Contains("Rivera 555,Salto", buyer);
			}
		}

		[Fact]
		public void HeaderPhoneRowWinsOverTheBranchPhone( )
		{
			long id = Receipt(40);
			Exec("INSERT INTO FECabTelefono VALUES ($1, $2, $3, $4)", 1L, Date, id, "099 123 456");
			// Another company's branch with the same DGI code is read last by the logo lookup.
			Exec("INSERT INTO Empresa (EmpresaId) VALUES ($1)", 2L);
			Exec("INSERT INTO Sucursal VALUES ($1, $2, $3, $4, $5, $6)", 2L, (short)1, (short)3, "4732 0000", null, null);
			try
			{
				string[] own = Texts(Print(id));
				Assert.Contains("099 123 456", own);
				Assert.DoesNotContain("2901 1234", own);
				// A receipt without its own phone row falls back to the branch phone of company 1.
				Assert.Contains("2901 1234", Texts(Print(Receipt(41))));
			}
			finally
			{
				// Removing company 2 keeps later tests from seeing a second branch with the same
				// code.
				Exec("DELETE FROM Sucursal WHERE EmpresaId = $1", 2L);
				Exec("DELETE FROM Empresa WHERE EmpresaId = $1", 2L);
			}
		}

		[Fact]
		public void ExternalInvoiceHasNoLogoResolutionOrUrl( )
		{
			string[] own = Print(Receipt(50));
			// The logo bitmap is a file holding the branch's stored logo bytes.
			Assert.Equal(new byte[] {1, 2, 3}, File.ReadAllBytes(At(own, "bitmap 38,")));
			Assert.Contains("https://cfe.example/consulta", Texts(own));
			string[] external = Print(Receipt(51, ("FEFacturaEsExterna", 1)));
			Assert.DoesNotContain(external, line => line.StartsWith("bitmap 38,"));
			Assert.DoesNotContain("Resolucion DGI 5678/2018", Texts(external));
			Assert.DoesNotContain("https://cfe.example/consulta", Texts(external));
		}

		[Fact]
		public void SpecialCaeCausalAndThirdPartyBoxes( )
		{
			// Special CAE 2 with causal 2 shows a minimum-VAT box instead of the 22% VAT line, and
			// property type 1 adds the third-party owner's name and document.
			string[] special = Texts(Print(Receipt(60, ("FECAEEspecial", 2), ("FECAECausalCAEEsp", 2), ("FEIDDOCIndPropiedadType", 1), ("FEIDDOCRznSocType", "Proveedor SA"), ("FEIDDOCDocProp", "210000000012"))));
			Assert.Contains("TOTAL A PAGAR", special);
			Assert.DoesNotContain("Monto IVA 22%", special);
			Assert.Contains("IVA MINIMO", special);
			Assert.Contains("Bienes de terceros", special);
			Assert.Contains("Proveedor SA", special);
			Assert.Contains("210000000012", special);
			string[] plain = Texts(Print(Receipt(61)));
			Assert.Contains("Monto IVA 22%", plain);
			Assert.Contains(Amount("220.00"), plain);
			Assert.DoesNotContain("Causal", plain);
			Assert.DoesNotContain("Bienes de terceros", plain);
		}

		[Fact]
		public void QrComesFromTheBitmapOrFromTheStoredImage( )
		{
			// With NOGRABARQRENBASE at 1 and GENERATEJPGQR at 0 the QR is drawn from a BMP file,
			// whose first two bytes are "BM".
			Parameters("1", "0");
			File.Delete(QrFile(70, "bmp"));
			Assert.Equal(QrFile(70, "bmp"), At(Print(Receipt(70)), "bitmap 80,"));
			Assert.Equal("BM", new string(File.ReadAllText(QrFile(70, "bmp")).Take(2).ToArray()));
			File.Delete(QrFile(71, "bmp"));
			// A 200-character link yields no QR file, yet the report still prints through to its
			// totals.
			string[] tooLong = Texts(Print(Receipt(71, ("FEQRLink", "https://cfe.example/qr?" + new string('x', 200)))));
			Assert.False(File.Exists(QrFile(71, "bmp")));
			Assert.Contains("TOTAL A PAGAR", tooLong);
			// With NOGRABARQRENBASE at 0 the QR comes from the receipt's stored FEQRImage bytes.
			Parameters("0", "1");
			Assert.Equal(new byte[] {9, 8, 7}, File.ReadAllBytes(At(Print(Receipt(72, ("FEQRImage", new byte[] {9, 8, 7}))), "bitmap 80,")));
			Exec("DELETE FROM Parametro");
			// With no parameters at all the QR bitmap line still appears, but with an empty path.
			Assert.Equal("", At(Print(Receipt(73)), "bitmap 80,"));
		}

		[Fact]
		public void OptionalLinesAdendaAndReferencesOnlyWhenSet( )
		{
			long id = Receipt(90, ("FEAdenda", "Gracias por su compra, vuelva pronto a nuestra tienda"), ("FEIDDocFchValor", new DateOnly(2026, 12, 15)), ("FEIDDOCIndPagCta3ros", 1), ("FEIDDocFmaPago", 2), ("FEEMIDepartamento", "Salto"));
			Exec("INSERT INTO FECabDRG VALUES ($1, $2, $3, $4, $5, $6, $7)", 1L, Date, id, (short)2, (short)2, "Recargo", 10m);
			Exec("INSERT INTO FECabREF VALUES ($1, $2, $3, $4, $5, $6, $7), ($1, $2, $3, $8, $5, $9, $10)", 1L, Date, id, (short)1, "A", 12, "Anula", (short)2, 13, "Corrige");
			string[] texts = Texts(Print(id));
			foreach ( string text in new[] {"ADENDA", "Gracias por su compra, vuelva pronto a", "nuestra tienda", "Fecha Valor:", "15/12/26", "Pagos por cuenta de terceros", "Crédito", "%", "Salto,Uruguay", "Serie:  A  -  Nro:      12   Razon Ref: Anula", "Serie:  A  -  Nro:      13   Razon Ref: Corrige"} )
			{
				Assert.Contains(text, texts);
			}
			Assert.Single(texts, "REFERENCIAS");
			string[] plain = Texts(Print(Receipt(91)));
			foreach ( string text in new[] {"ADENDA", "Fecha Valor:", "Pagos por cuenta de terceros", "%", "REFERENCIAS"} )
			{
				Assert.DoesNotContain(text, plain);
			}
			// Payment form 1 prints as Contado and 2 as Crédito; the department only precedes
			// Uruguay when it differs from Montevideo.
			Assert.Contains("Contado", plain);
			Assert.Contains("Uruguay", plain);
		}

		[Fact]
		public void LongReceiptBreaksOntoMorePages( )
		{
			long id = Receipt(80);
			for ( short line = 3; line <= 40; line++ )
			{
				Detail(id, line, "Item " + line, 1, "UN", 10);
			}
			string[] transcript = Print(id);
			int secondPage = Array.IndexOf(transcript, "page 2");
			Assert.Equal("end of page 1", transcript[secondPage-1]);
			Assert.Contains(transcript.Skip(secondPage), line => line.EndsWith(": Item 40"));
			// The fifth field of each text line, split on spaces and commas, must never exceed
			// 1350.
			Assert.All(transcript.Where(line => line.StartsWith("text ")), line => Assert.True(int.Parse(line.Split(' ', ',')[4]) <= 1350));
		}
	}
}
