/*
 * Seeds the PostgreSQL database with receipt rows for company 1 and runs the
 * arcomprobantecfeetiquetadora report against them, handing back the lines of the transcript file
 * it writes. The static constructor clears the tables once and adds the company, its parameters
 * and its branch. Receipt and Detail then add per-test rows keyed by company 1, Date and an id.
 * Print and AwaitTranscript read RComprobante.txt, and Texts reduces it to the strings drawn.
 */
using GeneXus.Programs;
using Npgsql;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Puts receipts of company 1 into the database that GX_CONNECTION_DEFAULT names, and runs
	/// the report on them from its command-line start.
	/// </summary>
	public static class Receipts
	{
		/// <summary>
		/// Every row these helpers insert uses this day as its creation date, and Print passes the
		/// same day to the report as text, so the two must agree.
		/// </summary>
		public static readonly DateOnly Date = new DateOnly(2026, 12, 1);
		public const string Transcript = "RComprobante.txt";

		/// <summary>
		/// Runs once, before the first use of any member, so rows left from earlier runs are wiped
		/// while rows added by one test stay visible to later ones; the URL parameter is stored
		/// with surrounding spaces.
		/// </summary>
		static Receipts( )
		{
			Exec("TRUNCATE FECabTelefono, FECabDET, FECabDRG, FECabREF, FECab, EmpresaParametro, Sucursal, Empresa, TipoCFE, Parametro");
			Exec("INSERT INTO Empresa VALUES ($1, $2, $3, $4, $5, $6, $7)", 1L, "Res. 1234/2020", "15/03/2019", "Res. 77/2021", "Res. 78/2021", "Res. 79/2021", "Res. 80/2021");
			Exec("INSERT INTO EmpresaParametro VALUES ($1, $2, $3), ($1, $4, $5)", 1L, "RESOLUCION_DGI", "Resolucion DGI 5678/2018", "URL_COMPROBANTE", " https://cfe.example/consulta ");
			Exec("INSERT INTO Sucursal VALUES ($1, $2, $3, $4, $5, $6)", 1L, (short)1, (short)3, "2901 1234", new byte[] {1, 2, 3}, "logo.png");
		}

		/// <summary>
		/// Opens a fresh connection per call, so each statement commits on its own; values bind in
		/// order to $1, $2 and so on, and a null becomes DBNull.Value.
		/// </summary>
		public static void Exec( string sql ,
		                         params object[] values )
		{
			using NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT"));
			connection.Open();
			using NpgsqlCommand command = new NpgsqlCommand(sql, connection);
			foreach ( object value in values )
			{
				command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
			}
			command.ExecuteNonQuery();
		}

		/// <summary>
		/// A paid e-Ticket for a final consumer with two detail lines and one discount, changed
		/// by the column values given.
		/// </summary>
		public static long Receipt( long id ,
		                            params (string column, object value)[] changes )
		{
			// Defaults describe a type 101 receipt, series A, with a number equal to the id,
			// paying the 1220 total less the 50 discount row, which gives 1170.
			Dictionary<string, object> row = new Dictionary<string, object> {
				["EmpresaId"] = 1L, ["FEFechaAlta"] = Date, ["FECabId"] = id, ["FECabEstadoFactura"] = "AE", ["FEFacturaEsExterna"] = 0,
				["FEHash"] = "Ab12Cd", ["FEQRLink"] = "https://cfe.example/qr?080000000012,101,A," + id, ["FEIDDocTipoCFE"] = 101, ["FEIDDocSerie"] = "A",
				["FEIDDocNro"] = (int)id, ["FEIDDocFchEmis"] = Date, ["FEIDDocFmaPago"] = 1, ["FEIDDOCIndCobPropia"] = 0, ["FEEMIRUCEmisor"] = 80000000012L,
				["FEEMIRznSoc"] = "EMPRESA DEMO S.A.", ["FEEMIDomFiscal"] = "Av. 18 de Julio 1234", ["FEEMICiudad"] = "Montevideo", ["FEEMIDepartamento"] = "Montevideo",
				["FEEMICdgDGISucur"] = 3, ["FERECTipoDocRecep"] = 3, ["FERECCodPaisRecep"] = "UY", ["FERECDocRecep"] = "1234567", ["FERECRznSocRecep"] = "Juan Perez",
				["FERECDirRecep"] = "Rivera 555", ["FERECCiudadRecep"] = "Salto", ["FETOTTpoMoneda"] = "UYU", ["FETOTMntNetoIVATasaBasica"] = 1000m,
				["FETOTMntIVATasaBasica"] = 220m, ["FETOTMntTotal"] = 1220m, ["FETOTMntPagar"] = 1170m, ["FECAENA"] = 90120000001L, ["FECAEDnro"] = 1000,
				["FECAEHnro"] = 5000, ["FECAEFVD"] = new DateOnly(2028, 12, 31), ["FECAEEspecial"] = 0
			};
			// A change overwrites a default or adds a column the defaults lack, such as FEError or
			// FEQRImage; a null value reaches the table as SQL NULL through Exec.
			foreach ( (string column, object value) in changes )
			{
				row[column] = value;
			}
			// Keys and Values enumerate in the same order, so three columns give (a, b, c) VALUES
			// ($1, $2, $3) and each value lands in its own column.
			Exec($"INSERT INTO FECab ({string.Join(", ", row.Keys)}) VALUES ({string.Join(", ", row.Keys.Select(( key, i ) => "$" + (i + 1)))})", row.Values.ToArray());
			Detail(id, 1, "Yerba 1kg", 2m, "UN", 250m);
			Detail(id, 2, "Cafe molido", 1.5m, "KG", 480m);
			Exec("INSERT INTO FECabDRG VALUES ($1, $2, $3, $4, $5, $6, $7)", 1L, Date, id, (short)1, (short)1, "Descuento cliente", 50m);
			return id ;
		}

		public static void Detail( long id ,
		                           short line ,
		                           string name ,
		                           decimal quantity ,
		                           string unit ,
		                           decimal price )
		{
			// The stored line amount is quantity times price, e.g. 1.5 × 480 = 720.
			Exec("INSERT INTO FECabDET VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9)", 1L, Date, id, line, name, quantity, unit, price, quantity * price);
		}

		public static void Parameters( string noGrabarQrEnBase ,
		                               string generateJpgQr )
		{
			Exec("DELETE FROM Parametro");
			Exec("INSERT INTO Parametro VALUES ($1, $2), ($3, $4)", "NOGRABARQRENBASE", noGrabarQrEnBase, "GENERATEJPGQR", generateJpgQr);
		}

		/// <summary>
		/// Runs the report from its command-line start and gives the lines of its transcript.
		/// </summary>
		public static string[] Print( long id )
		{
			// Deleting the old transcript first means a run that writes none makes ReadAllLines
			// throw instead of returning stale lines.
			File.Delete(Transcript);
			Assert.Equal(0, arcomprobantecfeetiquetadora.Main(new[] {"PRN", "1", "2026-12-01", id.ToString(), "comprobante.pdf"}));
			return File.ReadAllLines(Transcript) ;
		}

		/// <summary>
		/// Waits for a transcript that a run in the background writes.
		/// </summary>
		public static string[] AwaitTranscript( )
		{
			// Polls every 100 ms for up to 300 tries, about 30 seconds; if the file never appears,
			// ReadAllLines throws.
			for ( int i = 0; i < 300 && !File.Exists(Transcript); i++ )
			{
				Thread.Sleep(100);
			}
			return File.ReadAllLines(Transcript) ;
		}

		/// <summary>
		/// The text drawn on each text line of a transcript.
		/// </summary>
		public static string[] Texts( string[] transcript )
		{
			// Keeps only what follows the first "]: " on each line that starts with "text ".
			return transcript.Where(line => line.StartsWith("text ")).Select(line => line.Substring(line.IndexOf("]: ") + 3)).ToArray() ;
		}
	}
}
