/*
 * Runs the IVP program end to end and checks what it writes. Each test goes through Esegui. Esegui
 * writes key=value input lines, grouped under [PAGn] headings, into a fresh temporary folder. It
 * then invokes the program's entry point on that input and reads back the .log file and the .xml
 * file. The fact tests check which XML elements appear or are left out. The theory checks that
 * invalid input leaves a message in the log and produces no XML. Amounts come out with a comma and
 * two decimals: input 100 becomes 100,00.
 */
using System;
using System.IO;
using Xunit;

namespace IVP.Tests
{
    public class IvpTests
    {
        /// <summary>
        /// Shared front-page start. Tests append RFS001 and further fields, then the [PAG2] and
        /// later pages.
        /// </summary>
        private const string Intestazione = "FILEXML=IT01234567890_LI_00001.xml\n[PAG1]\nRFS011=2017\nRFS021=01234567890\n";

        /* Esegue il programma come da riga di comando e restituisce il contenuto del .log e del .xml (null se non generato) */
        private static (string log, string xml) Esegui(string contenuto, string fileIngresso = null, bool soloFile = false)
        {
            // Each call gets its own subdirectory prefixed "ivp", so one run never reads another
            // run's output; the folder is not removed afterwards.
            string cartella = Directory.CreateTempSubdirectory("ivp").FullName;
            string file = Path.Combine(cartella, "liquidazione.txt");
            // If both arguments are given, the copied file is then overwritten by contenuto. If
            // both are null, no input exists, which is the "Non ho trovato il file" case. An empty
            // string creates an empty file, which gives "è vuoto".
            if (fileIngresso != null) File.Copy(fileIngresso, file);
            if (contenuto != null) File.WriteAllText(file, contenuto);

            // Main is static, so it is invoked with a null target. It gets either the path alone
            // or "IVP" followed by the path, and the first test exercises both forms.
            typeof(IvpBase).Assembly.EntryPoint.Invoke(null, new object[] { soloFile ? new[] { file } : new[] { "IVP", file } });

            // Outputs sit beside the input with the same base name. A missing log makes
            // ReadAllText throw and fails the test, while a missing XML yields null.
            string xml = Path.Combine(cartella, "liquidazione.xml");
            return (File.ReadAllText(Path.Combine(cartella, "liquidazione.log")), File.Exists(xml) ? File.ReadAllText(xml) : null);
        }

        [Fact]
        public void EsempioGeneraLaComunicazione()
        {
            // Uses the sample liquidazione.txt that is deployed beside the test assembly.
            var (log, xml) = Esegui(null, Path.Combine(AppContext.BaseDirectory, "liquidazione.txt"));

            Assert.Contains("avvenuta con successo", log);
            Assert.Contains("<CodiceFornitura>IVP17</CodiceFornitura>", xml);
            Assert.Contains("<CodiceCarica>1</CodiceCarica>", xml);
            Assert.Contains("<Comunicazione identificativo=\"00001\">", xml);
            Assert.Contains("<CodiceFiscale>01234567890</CodiceFiscale>", xml);
            // Split yields one more piece than there are occurrences, so 3 pieces means exactly
            // two Modulo elements.
            Assert.Equal(2, xml.Split("<Modulo>").Length - 1);
            Assert.Contains("<TotaleOperazioniAttive>10000,00</TotaleOperazioniAttive>", xml);
            Assert.Contains("<ImportoACredito>220,00</ImportoACredito>", xml);

            /* Con il solo file come argomento */
            Assert.Contains("avvenuta con successo", Esegui(null, Path.Combine(AppContext.BaseDirectory, "liquidazione.txt"), true).log);
        }

        /// <summary>
        /// Each case pairs bad input with a log fragment. Zero VP pages and six VP pages (PAG2 to
        /// PAG7) are both rejected, and a non-numeric amount is echoed back in the message.
        /// </summary>
        [Theory]
        [InlineData(null, "Non ho trovato il file")]
        [InlineData("", "è vuoto")]
        [InlineData(Intestazione + "[PAG2]\nRVP011=1\n", "Non ho trovato il codice fiscale")]
        [InlineData("FILEXML=IT01234567890_LI_00001.xml\n[PAG2]\nRVP011=1\n", "Non ho trovato i dati del frontespizio")]
        [InlineData(Intestazione + "RFS001=01234567890\n", "Ho trovato 0 riquadri VP")]
        [InlineData(Intestazione + "RFS001=01234567890\n[PAG2]\n[PAG3]\n[PAG4]\n[PAG5]\n[PAG6]\n[PAG7]\n", "Ho trovato 6 riquadri VP")]
        [InlineData(Intestazione + "RFS001=01234567890\n[PAG2]\nRVP011=1\nRVP021=mille\n", "mille")]
        [InlineData(Intestazione + "RFS001=01234567890\nRFS032=14\n[PAG2]\nRVP011=1\n", "'Ultimo mese' non valido: 14")]
        [InlineData(Intestazione + "RFS001=01234567890\nRFS041=RSSMRA70A01H501S\nRFS042=10\n[PAG2]\nRVP011=1\n", "'Codice carica del dichiarante' non valido: 10")]
        [InlineData(Intestazione + "RFS001=01234567890\nRFS041=RSSMRA70A01H501S\n[PAG2]\nRVP011=1\n", "'Codice carica del dichiarante' non valido")]
        [InlineData(Intestazione + "RFS001=01234567890\nRFS071=RSSMRA70A01H501S\nRFS081=3\n[PAG2]\nRVP011=1\n", "'Impegno alla presentazione' non valido: 3")]
        [InlineData(Intestazione + "RFS001=01234567890\nRFS071=RSSMRA70A01H501S\n[PAG2]\nRVP011=1\n", "'Impegno alla presentazione' non valido")]
        [InlineData(Intestazione + "RFS001=01234567890\n[PAG2]\nRVP021=1\n", "o il valore 'Mese' o il valore 'Trimestre'")]
        [InlineData(Intestazione + "RFS001=01234567890\n[PAG2]\nRVP011=13\n", "'Mese' non valido: 13")]
        [InlineData(Intestazione + "RFS001=01234567890\n[PAG2]\nRVP012=6\n", "'Trimestre' non valido: 6")]
        [InlineData(Intestazione + "RFS001=01234567890\n[PAG2]\nRVP011=1\nRVP014=5\n", "'Eventi eccezionali' non valido: 5")]
        public void ErroriScrittiNelLogSenzaXml(string contenuto, string errore)
        {
            // No fileIngresso is passed, so a null contenuto leaves no input file at all.
            var (log, xml) = Esegui(contenuto);

            Assert.Contains(errore, log);
            Assert.Null(xml);
        }

        [Fact]
        public void CodiceFiscaleDa16CaratteriOmetteControllanteUltimoMeseEGruppo()
        {
            // A 16-character code in RFS001 suppresses the controlling-company fields even though
            // RFS031 and RFS032 are present.
            var (_, xml) = Esegui(Intestazione + "RFS001=RSSMRA70A01H501S\nRFS031=09876543210\nRFS032=2\n[PAG2]\nRVP011=2\nRVP021=100\nRVP101=8\n");

            Assert.DoesNotContain("PIVAControllante", xml);
            Assert.DoesNotContain("UltimoMese", xml);
            Assert.DoesNotContain("LiquidazioneGruppo", xml);
            Assert.Contains("<TotaleOperazioniAttive>100,00</TotaleOperazioniAttive>", xml);
            Assert.Contains("<VersamentiAutoUE>8,00</VersamentiAutoUE>", xml);
        }

        [Fact]
        public void LiquidazioneDiGruppoOmetteICampiDelControllante()
        {
            // RFS033=X turns on group liquidation, which drops TotaleOperazioniAttive and
            // VersamentiAutoUE. The month-2 DebitoPrecedente (7) is kept, but the month-3 one (6)
            // is not.
            var (_, xml) = Esegui(Intestazione + "RFS001=01234567890\nRFS031=09876543210\nRFS032=2\nRFS033=X\n"
                + "[PAG2]\nRVP011=2\nRVP021=100\nRVP071=7\nRVP101=8\nRVP131=9\n[PAG3]\nRVP011=3\nRVP071=6\n");

            Assert.Contains("<PIVAControllante>09876543210</PIVAControllante>", xml);
            Assert.Contains("<UltimoMese>2</UltimoMese>", xml);
            Assert.Contains("<LiquidazioneGruppo>1</LiquidazioneGruppo>", xml);
            Assert.DoesNotContain("TotaleOperazioniAttive", xml);
            Assert.DoesNotContain("VersamentiAutoUE", xml);
            Assert.Contains("<DebitoPrecedente>7,00</DebitoPrecedente>", xml);
            Assert.DoesNotContain("<DebitoPrecedente>6,00</DebitoPrecedente>", xml);
            Assert.Contains("<Acconto>9,00</Acconto>", xml);
        }

        [Fact]
        public void TrimestreCinqueSenzaSubfornituraOmetteImportiEInteressi()
        {
            // For quarter 5, the page without RVP013 loses CreditiImposta, the amount to pay and
            // the interest. The page with RVP013=X keeps its credits and maps RVP142 to
            // ImportoACredito.
            var (_, xml) = Esegui(Intestazione + "RFS001=01234567890\n"
                + "[PAG2]\nRVP012=5\nRVP111=1\nRVP121=2\nRVP141=3\n[PAG3]\nRVP012=5\nRVP013=X\nRVP111=4\nRVP121=5\nRVP142=6\n");

            Assert.DoesNotContain("<CreditiImposta>1,00</CreditiImposta>", xml);
            Assert.DoesNotContain("ImportoDaVersare", xml);
            Assert.DoesNotContain("InteressiDovuti", xml);
            Assert.Contains("<Subfornitura>1</Subfornitura>", xml);
            Assert.Contains("<CreditiImposta>4,00</CreditiImposta>", xml);
            Assert.Contains("<ImportoACredito>6,00</ImportoACredito>", xml);
        }

        [Fact]
        public void DebitoPrecedenteOmessoNelPrimoMeseOTrimestre()
        {
            // The debt is dropped for month 1 and for quarter 1 but kept for quarter 2.
            var (_, xml) = Esegui(Intestazione + "RFS001=01234567890\n"
                + "[PAG2]\nRVP011=1\nRVP071=11\n[PAG3]\nRVP012=1\nRVP071=12\n[PAG4]\nRVP012=2\nRVP071=13\n");

            Assert.DoesNotContain("<DebitoPrecedente>11,00</DebitoPrecedente>", xml);
            Assert.DoesNotContain("<DebitoPrecedente>12,00</DebitoPrecedente>", xml);
            Assert.Contains("<DebitoPrecedente>13,00</DebitoPrecedente>", xml);
        }

        [Fact]
        public void IntermediarioESocietaDelDichiarante()
        {
            // The trailing " ." on RFS051 must not reach CodiceFiscaleSocieta. GG, MM and AAAA
            // join into 15022017, and RFS092=X becomes FirmaIntermediario 1.
            var (_, xml) = Esegui(Intestazione + "RFS001=01234567890\nRFS041=RSSMRA70A01H501S\nRFS042=9\nRFS051=98765432109 .\n"
                + "RFS071=VRDLGU60B02F205X\nRFS081=1\nRFS091GG=15\nRFS091MM=02\nRFS091AAAA=2017\nRFS092=X\n[PAG2]\nRVP011=1\n");

            Assert.Contains("<CodiceCaricaDichiarante>9</CodiceCaricaDichiarante>", xml);
            Assert.Contains("<CodiceFiscaleSocieta>98765432109</CodiceFiscaleSocieta>", xml);
            Assert.Contains("<ImpegnoPresentazione>1</ImpegnoPresentazione>", xml);
            Assert.Contains("<DataImpegno>15022017</DataImpegno>", xml);
            Assert.Contains("<FirmaIntermediario>1</FirmaIntermediario>", xml);
        }
    }
}
