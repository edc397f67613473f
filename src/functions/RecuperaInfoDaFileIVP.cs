/*
 * Converts a text file of KEY=value lines into an XML file. Esegui runs three steps in a fixed
 * order, and each step runs only if the one before it returned true. RecuperaInfoDaFile parses the
 * lines into a LiquidazioneIva that holds one Frontespizio and one to five QuadroVP.
 * ElaboraFornitura maps that data onto a Fornitura object and decides which optional fields are
 * emitted. GeneraXml serializes the result with XmlSerializer. Failures come back as false plus a
 * text message in errMsg, and a set of Get... helpers turns code strings into enum members,
 * reporting unknown codes through an out bool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace IVP
{
    public static class IvpBase
    {
        /// <summary>
        /// Entry point. It returns true only when parsing, mapping and writing all succeed. On
        /// failure errMsg holds the message from the first step that failed, and no later step
        /// runs, so no output file is written when parsing or mapping fails.
        /// </summary>
        public static bool Esegui(string nomeFileIngresso, string nomeFileUscita, out string errMsg)
        {
            // Starts as null so the variable is definitely assigned before it is passed to
            // GeneraXml. GeneraXml only sees it after ElaboraFornitura has filled it in and
            // returned true.
            Fornitura comunicazione = null;

            /* Recupero le informazioni dal file */
            LiquidazioneIva liqIva;
            // liqIva is always a non-null object here, even on failure. It is only used further
            // when esitoOk is true.
            bool esitoOk = RecuperaInfoDaFile(nomeFileIngresso, out liqIva, out errMsg);

            /* L'ho recuperate correttamente, quindi ora passo a costruire il file XML */
            if (esitoOk)
            {
                // Runs only if parsing succeeded. That guarantees liqIva.Fronte is non-null, which
                // ElaboraFornitura dereferences without checking.
                esitoOk = ElaboraFornitura(liqIva, out comunicazione, out errMsg);
            }
            

            /* Ho costruito la comunicazione, quindi la scrivo su file */
            if (esitoOk)
            {
                // Runs only if the Fornitura was built without errors. Otherwise errMsg keeps the
                // mapping message and nothing is written.
                esitoOk = GeneraXml(comunicazione, nomeFileUscita, out errMsg);
            }

            // False means errMsg carries the reason, taken from whichever step stopped the chain.
            return esitoOk;
        }

        #region RecuperaInfoDaFile

        /// <summary>
        ///     Legge il file di ingresso e ne recupera i dati della liquidazione.
        /// </summary>
        /// <param name="nomeFileDaAnalizzare">Percorso del file di ingresso</param>
        /// <param name="liqIva">dati della liquidazione letti dal file</param>
        /// <param name="errMsg">messaggio di errore</param>
        /// <returns>true se nessun errore o false se ci sono errori</returns>
        private static bool RecuperaInfoDaFile(string nomeFileDaAnalizzare, out LiquidazioneIva liqIva, out string errMsg)
        {
            // Both out parameters are set before any branch runs, so callers always get an empty
            // message and a list they can Add to, even when the file is missing or unreadable.
            errMsg = string.Empty;
            liqIva = new LiquidazioneIva();
            // The list must exist before parsing, because each "[PAG" line that is not "[PAG1]"
            // appends the previous QuadroVP to it.
            liqIva.ListaQuadroVP = new List<QuadroVP>();

            /* Controllo se il file da elaborare esiste */
            if (File.Exists(nomeFileDaAnalizzare))
            {
                // Any exception in the loop becomes errMsg and makes the method return false. That
                // includes a missing '_' token in FILEXML, an RFS key met before the "[PAG1]" line
                // has created fronte, an RVP key before the first VP page, and a non-numeric
                // amount.
                try
                {
                    /* Leggo il file */
                    string[] righeDaFile = File.ReadAllLines(nomeFileDaAnalizzare);

                    // A file with zero lines gets its own "empty file" message. A file made only
                    // of blank lines passes this test and then fails later on the missing
                    // frontespizio.
                    if (righeDaFile.Length != 0)
                    {
                        // The identificativo is read from the FILEXML header and copied into the
                        // Frontespizio when "[PAG1]" is met. So FILEXML has to come before
                        // "[PAG1]" in the file, or the frontespizio keeps an empty identificativo.
                        string identificativo = string.Empty;
                        // The day, month and year of the impegno arrive as three separate keys.
                        // They are only combined after the whole file is read, so their order in
                        // the file does not matter.
                        string giorno = string.Empty;
                        string mese = string.Empty;
                        string anno = string.Empty;

                        /* La prima pagina il frontespizio, e poi fino a 5 pagine dei quadri VP */
                        Frontespizio fronte = null;
                        // Holds the VP section currently being filled. It is pushed to the list
                        // when the next page marker appears, or after the loop ends.
                        QuadroVP quadroVP = null;

                        /* Ora analizzo le righe del file */
                        foreach (string rigaInAnalisi in righeDaFile)
                        {
                            /* Controllo se mi trovo su una nuova pagina */
                            if (rigaInAnalisi.StartsWith("[PAG"))
                            {
                                /* Sono sul frontespizio */
                                if (rigaInAnalisi == "[PAG1]")
                                {
                                    // A second "[PAG1]" line would replace fronte with a new
                                    // object, dropping any fields already read for it.
                                    fronte = new Frontespizio();
                                    // Copies whatever identificativo has been read so far. A
                                    // FILEXML line that appears later updates the local variable
                                    // but not this Frontespizio.
                                    fronte.Identificativo = identificativo;
                                }
                                else
                                /* Sono sui quadri VP */
                                {
                                    /* Aggiungo alla lista dei quadriVP quello letto in precedenza */
                                    if (quadroVP != null) liqIva.ListaQuadroVP.Add(quadroVP);

                                    /* Inizializzo un nuovo quadro VP */
                                    quadroVP = new QuadroVP();
                                }
                            }

                            /* Divido la stringa dal "=" */
                            string[] campoDaFile = rigaInAnalisi.Split('=');

                            /* Analizzo chi ho trovato */
                            if (campoDaFile.Length > 1 && !string.IsNullOrEmpty(campoDaFile[1]))
                            {
                                // Only the first two pieces of the split are used, so any text
                                // after a second '=' on the line is ignored. Page marker lines
                                // contain no '=', which gives a one-element array, and they skip
                                // the switch.
                                campoDaFile[1] = campoDaFile[1].Trim();

                                // The key is compared as it is, without trimming, so a space
                                // before the '=' makes the key match no case and the line is
                                // ignored.
                                string nomeCampo = campoDaFile[0];


                                // Keys that match no case are silently ignored. Each matched key
                                // simply overwrites the earlier value, so when a key repeats
                                // within one page the last occurrence wins.
                                switch (nomeCampo)
                                {
                                    /* Intestazione */
                                    case "FILEXML":
                                        // Takes the third '_'-separated token of the value and
                                        // forces it to exactly five characters. For example
                                        // "A_B_XY_Z" gives "XY" padded to "XY   ", and
                                        // "A_B_1234567" gives "12345". A value with fewer than two
                                        // underscores throws, and the exception is caught by the
                                        // outer try.
                                        identificativo = campoDaFile[1].Split('_')[2].PadRight(5).Substring(0, 5);
                                        break;

                                    /* Frontespizio */
                                    case "RFS001":
                                        // From here down to RFSIDPS, each key writes to fronte.
                                        // These lines therefore need the "[PAG1]" marker above
                                        // them in the file.
                                        fronte.CodiceFiscale = campoDaFile[1];
                                        break;

                                    case "RFS011":
                                        fronte.AnnoImposta = campoDaFile[1];
                                        break;

                                    case "RFS021":
                                        fronte.PartitaIVA = campoDaFile[1];
                                        break;

                                    case "RFS031":
                                        fronte.PIVAControllante = campoDaFile[1];
                                        break;

                                    case "RFS032":
                                        fronte.UltimoMese = campoDaFile[1];
                                        break;

                                    case "RFS033":
                                        // Any value other than "x" or "X" (case ignored) leaves
                                        // the flag false.
                                        fronte.LiquidazioneGruppo = (campoDaFile[1].ToUpper() == "X");
                                        break;

                                    case "RFS041":
                                        fronte.CFDichiarante = campoDaFile[1];
                                        break;

                                    case "RFS042":
                                        fronte.CodiceCaricaDichiarante = campoDaFile[1];
                                        break;

                                    case "RFS051":
                                        // The raw value is stored first, then trimmed at the end
                                        // if it closes with a dot.
                                        fronte.CodiceFiscaleSocieta = campoDaFile[1];

                                        if (fronte.CodiceFiscaleSocieta.EndsWith("."))
                                        {
                                            // Drops the final '.' and then any spaces before it.
                                            // For example "ROSSI SRL ." becomes "ROSSI SRL".
                                            int lung = fronte.CodiceFiscaleSocieta.Length - 1;
                                            fronte.CodiceFiscaleSocieta = fronte.CodiceFiscaleSocieta.Substring(0, lung).TrimEnd();
                                        }
                                        break;

                                    case "RFS061":
                                        // The flag is set whenever the key has a non-empty value,
                                        // whatever that value is.
                                        fronte.FirmaDichiarazione = true;
                                        break;

                                    case "RFS071":
                                        fronte.CFIntermediario = campoDaFile[1];
                                        break;

                                    case "RFS081":
                                        fronte.ImpegnoPresentazione = campoDaFile[1];
                                        break;

                                    // Day, month and year are kept as text and joined unpadded
                                    // after the loop. A one-digit day such as "5" stays one digit
                                    // in DataImpegno.
                                    case "RFS091GG":
                                        giorno = campoDaFile[1];
                                        break;

                                    case "RFS091MM":
                                        mese = campoDaFile[1];
                                        break;

                                    case "RFS091AAAA":
                                        anno = campoDaFile[1];
                                        break;

                                    case "RFS092":
                                        // Depends on RFS071 having been read earlier in the file.
                                        // If the intermediary's codice fiscale comes after this
                                        // key, FirmaIntermediario stays false.
                                        fronte.FirmaIntermediario = !(string.IsNullOrEmpty(fronte.CFIntermediario));
                                        break;

                                    case "RFSIDPS":
                                        fronte.IdentificativoProdSoftware = campoDaFile[1];
                                        break;



                                    /* Quadro VP */
                                    case "RVP011":
                                        // From here down, each key writes to the current quadroVP.
                                        // So at least one page marker other than "[PAG1]" must
                                        // come first.
                                        quadroVP.Mese = campoDaFile[1];
                                        break;

                                    case "RVP012":
                                        quadroVP.Trimestre = campoDaFile[1];
                                        break;

                                    case "RVP013":
                                        // The switch only runs for non-empty values, so in
                                        // practice reaching this case always gives true.
                                        quadroVP.Subfornitura = !(string.IsNullOrEmpty(campoDaFile[1]));
                                        break;

                                    case "RVP014":
                                        quadroVP.EventiEccezionali = campoDaFile[1];
                                        break;

                                    case "RVP021":
                                        // Each amount is parsed as a decimal and rewritten with
                                        // exactly two decimals. Both steps use the current thread
                                        // culture, so under a comma-decimal culture "1500,5"
                                        // becomes "1500,50". Text that does not parse throws, and
                                        // the outer catch turns it into errMsg.
                                        quadroVP.TotaleOperazioniAttive = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP031":
                                        quadroVP.TotaleOperazioniPassive = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP041":
                                        quadroVP.IvaEsigibile = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP051":
                                        quadroVP.IvaDetratta = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP061":
                                        quadroVP.IvaDovuta = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP062":
                                        quadroVP.IvaCredito = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP071":
                                        quadroVP.DebitoPrecedente = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP081":
                                        quadroVP.CreditoPeriodoPrecedente = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP091":
                                        quadroVP.CreditoAnnoPrecedente = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP101":
                                        quadroVP.VersamentiAutoUE = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP111":
                                        quadroVP.CreditiImposta = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP121":
                                        quadroVP.InteressiDovuti = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP131":
                                        quadroVP.Acconto = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP141":
                                        quadroVP.ImportoDaVersare = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                    case "RVP142":
                                        quadroVP.ImportoACredito = Convert.ToDecimal(campoDaFile[1]).ToString("F2");
                                        break;

                                }
                            }
                        }


                        /* Mi sono trovato un frontespizio: ne finalizzo il suo caricamento */
                        if (fronte != null)
                        {
                            // Concatenates the three parts without separators. With day "15",
                            // month "06" and year "2020" the result is "15062020". Parts that were
                            // never found contribute empty strings.
                            fronte.DataImpegno = string.Format("{0}{1}{2}", giorno, mese, anno);
                            liqIva.Fronte = fronte;
                        } else
                        {
                            // Sets errMsg but does not stop the method. The VP count check below
                            // may overwrite this message, and either way the method returns false.
                            errMsg = "Non ho trovato i dati del frontespizio";
                        }


                        /* Se ho trovato dai precedenti dei quadri VP: ne finalizzo il suo caricamento */
                        if (quadroVP != null)
                        {
                            // The last VP section has no following page marker, so it is added
                            // here. For example, markers [PAG1], [PAG2] and [PAG3] yield two
                            // QuadroVP: the first is added when [PAG3] is met and the second here.
                            liqIva.ListaQuadroVP.Add(quadroVP);
                        }


                        // Accepts from one to five VP sections. Zero sections or more than five
                        // turn into an error and replace any earlier message.
                        if (liqIva.ListaQuadroVP.Count < 1 || liqIva.ListaQuadroVP.Count > 5)
                        {
                            // This message can hide the missing-frontespizio message when both
                            // problems occur.
                            errMsg = string.Format("Ho trovato {0} riquadri VP: non sono congruenti con la liquidazione mensile o trimestrale da inviare", liqIva.ListaQuadroVP.Count);
                        }
                    }
                    else
                    {
                        // Reached only when File.ReadAllLines returned no lines at all.
                        errMsg = string.Format("Il file {0} è vuoto", nomeFileDaAnalizzare);
                    }
                }
                catch (Exception ex)
                {
                    // Only the top-level exception message is kept, with no key or line
                    // information.
                    errMsg = ex.Message;
                }
            }
            else
            {
                // Checked before reading, so a missing path produces this message instead of an
                // exception.
                errMsg = string.Format("Non ho trovato il file {0}", nomeFileDaAnalizzare);
            }

            // Success is defined only by errMsg being empty. Every failure path above must
            // therefore set a non-empty message.
            if (string.IsNullOrEmpty(errMsg))
                return true;
            else
                return false;
        }

        
        #endregion

        #region ElaboraFornitura DAO XML

        /// <summary>
        ///     Elabora i dati della liquidazione letti da file e costruisce la comunicazione da serializzare
        /// </summary>
        /// <returns> True = Risultato OK, False = Risultato FALLITO </returns>
        private static bool ElaboraFornitura(LiquidazioneIva liqIva, out Fornitura comunicazione, out string errMsg)
        {
            // Set when a non-empty PIVAControllante is copied. It later limits DebitoPrecedente,
            // CreditoPeriodoPrecedente, CreditoAnnoPrecedente and Acconto to months up to
            // UltimoMese.
            bool isGruppoPresente = false;              // Flag di sistema: Indica che va compilato il campo "Gruppo IVA"
            // Set only when UltimoMese is emitted. It lets the group-related rules below compare a
            // VP month against UltimoMese.
            bool isUltimoMesePresente = false;          // Flag di sistema: Indica che va compilato il campo "Ultimo Mese"
            // True only when LiquidazioneGruppo is actually emitted, which requires a codice
            // fiscale that is not 16 characters long. It suppresses VersamentiAutoUE,
            // CreditiImposta and InteressiDovuti.
            bool isLiquidazioneGruppo = false;

            errMsg = string.Empty;

            /* Preparo l'intestazione */
            comunicazione = new Fornitura();
            comunicazione.Intestazione = new Intestazione_IVP_Type();
            // The supply code is fixed. No value from the input file influences it.
            comunicazione.Intestazione.CodiceFornitura = Intestazione_IVP_TypeCodiceFornitura.IVP17;


            /* Nell'intestazione inserisco il soggetto che effettua l'invio della comunicazione */
            if (! string.IsNullOrEmpty(liqIva.Fronte.CFDichiarante))
            {
                // The header declarant and its carica code are filled only when a CFDichiarante
                // was read. Otherwise the header carries no declarant at all.
                comunicazione.Intestazione.CodiceFiscaleDichiarante = liqIva.Fronte.CFDichiarante;
                // Marked as specified before validation. This is harmless because an invalid code
                // returns false and the object is discarded.
                comunicazione.Intestazione.CodiceCaricaSpecified = true;

                bool nonOk;
                // A missing code becomes an empty string, which matches no case and is reported as
                // invalid. So a CFDichiarante without RFS042 stops processing here.
                comunicazione.Intestazione.CodiceCarica = GetCodiceCaricaDichiaranteIntestazione(liqIva.Fronte.CodiceCaricaDichiarante ?? string.Empty, out nonOk);
                if (nonOk)
                {
                    errMsg = string.Format("E' stato inserito un valore 'Codice carica del dichiarante' non valido: {0}", liqIva.Fronte.CodiceCaricaDichiarante);
                    return false;
                }
            }


            /* Recupero l'oggetto Comunicazione */
            comunicazione.Comunicazione = new Comunicazione_IVP_Type();
            // Carries the five-character value derived from the FILEXML key during parsing.
            comunicazione.Comunicazione.identificativo = liqIva.Fronte.Identificativo;


            /* Recupero il Frontespizio */
            comunicazione.Comunicazione.Frontespizio = new Frontespizio_IVP_Type();
            comunicazione.Comunicazione.Frontespizio.CodiceFiscale = liqIva.Fronte.CodiceFiscale;
            comunicazione.Comunicazione.Frontespizio.AnnoImposta = liqIva.Fronte.AnnoImposta;
            comunicazione.Comunicazione.Frontespizio.PartitaIVA = liqIva.Fronte.PartitaIVA;

            // Checked after the three assignments above but before any use of
            // CodiceFiscale.Length. A null codice fiscale never reaches the length tests below.
            if (string.IsNullOrEmpty(liqIva.Fronte.CodiceFiscale))
            {
                errMsg = "Non ho trovato il codice fiscale del frontespizio";
                return false;
            }


            /* Gestione PIVAControllante */
            if (liqIva.Fronte.CodiceFiscale.Length != 16 && liqIva.Fronte.PIVAControllante != null)
            {
                comunicazione.Comunicazione.Frontespizio.PIVAControllante = liqIva.Fronte.PIVAControllante;

                if (liqIva.Fronte.PIVAControllante.Length > 0)
                    isGruppoPresente = true;
            }


            /* Gestione UltimoMese */
            if (string.IsNullOrEmpty(liqIva.Fronte.UltimoMese) || liqIva.Fronte.CodiceFiscale.Length == 16)
            {
                comunicazione.Comunicazione.Frontespizio.UltimoMeseSpecified = false;
            }
            else
            {
                comunicazione.Comunicazione.Frontespizio.UltimoMeseSpecified = true;


                bool nonOk;
                // An invalid code still gets Item1 from the helper, and the error is reported
                // through nonOk. The return is deferred to the errMsg check below.
                comunicazione.Comunicazione.Frontespizio.UltimoMese = GetUltimoMese(liqIva.Fronte.UltimoMese, out nonOk);
                if (nonOk)
                {
                    errMsg = string.Format("E' stato inserito un valore 'Ultimo mese' non valido: {0}", liqIva.Fronte.UltimoMese);
                }

                // Set even when the code was invalid. That does not matter, because the errMsg
                // check that follows returns false in that case.
                isUltimoMesePresente = true;
            }


            if (! string.IsNullOrEmpty(errMsg))
                return false;


            /* Gestione Liquidazione Gruppo */
            if (! liqIva.Fronte.LiquidazioneGruppo || liqIva.Fronte.CodiceFiscale.Length == 16)   // Quando CF da 16 caratteri, non va passato "Liquidazione di gruppo"
            {
                comunicazione.Comunicazione.Frontespizio.LiquidazioneGruppoSpecified = false;
            }
            else
            {
                comunicazione.Comunicazione.Frontespizio.LiquidazioneGruppoSpecified = true;
                // Convert.ToSByte(true) gives 1. Only this branch emits the flag, so the value
                // written is always 1.
                comunicazione.Comunicazione.Frontespizio.LiquidazioneGruppo = Convert.ToSByte(liqIva.Fronte.LiquidazioneGruppo);
                
                isLiquidazioneGruppo = true;
            }


            /* Sempre dichiarante e presentante, non il contribuente */
            comunicazione.Comunicazione.Frontespizio.CFDichiarante = liqIva.Fronte.CFDichiarante;
            

            /* Gestione Codice carica del dichiarante */
            if (string.IsNullOrEmpty(liqIva.Fronte.CodiceCaricaDichiarante) || string.IsNullOrEmpty(liqIva.Fronte.CFDichiarante))
            {
                comunicazione.Comunicazione.Frontespizio.CodiceCaricaDichiaranteSpecified = false;
            }
            else
            {
                comunicazione.Comunicazione.Frontespizio.CodiceCaricaDichiaranteSpecified = true;

                bool nonOk;
                comunicazione.Comunicazione.Frontespizio.CodiceCaricaDichiarante = GetCodiceCaricaDichiaranteFrontespizio(liqIva.Fronte.CodiceCaricaDichiarante, out nonOk);
                if (nonOk)
                {
                    errMsg = string.Format("E' stato inserito un valore 'Codice carica del dichiarante' non valido: {0}", liqIva.Fronte.CodiceCaricaDichiarante);
                }
            }


            if (!string.IsNullOrEmpty(errMsg))
                return false;


            /* Se hai detto che il creatore dell'invio è il collaboratore, devi anche indicare la tua partita iva */
            if (comunicazione.Comunicazione.Frontespizio.CodiceCaricaDichiaranteSpecified && comunicazione.Comunicazione.Frontespizio.CodiceCaricaDichiarante == Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item9)
            {
                comunicazione.Comunicazione.Frontespizio.CodiceFiscaleSocieta = liqIva.Fronte.CodiceFiscaleSocieta;
            }


            // Converts the bool to 1 or 0. Unlike most flags here, it is always written, with no
            // Specified switch.
            comunicazione.Comunicazione.Frontespizio.FirmaDichiarazione = Convert.ToSByte(liqIva.Fronte.FirmaDichiarazione);


            /* Se ha un invio facto tramite intermediario, devi indicare le sue 3 info */
            if (! string.IsNullOrEmpty(liqIva.Fronte.CFIntermediario))
            {
                comunicazione.Comunicazione.Frontespizio.CFIntermediario = liqIva.Fronte.CFIntermediario;
                comunicazione.Comunicazione.Frontespizio.ImpegnoPresentazioneSpecified = true;

                bool nonOk;
                // A missing RFS081 becomes an empty string and is rejected. An intermediary
                // therefore always needs an impegno code of 1 or 2.
                comunicazione.Comunicazione.Frontespizio.ImpegnoPresentazione = GetImpegnoPresentazione(liqIva.Fronte.ImpegnoPresentazione ?? string.Empty, out nonOk);
                if (nonOk)
                {
                    errMsg = string.Format("E' stato inserito un valore 'Impegno alla presentazione' non valido: {0}", liqIva.Fronte.ImpegnoPresentazione);
                }

                if (! string.IsNullOrEmpty(errMsg))
                    return false;


                // The date string built during parsing is passed through unchanged, with no format
                // check.
                comunicazione.Comunicazione.Frontespizio.DataImpegno = liqIva.Fronte.DataImpegno;
                comunicazione.Comunicazione.Frontespizio.FirmaIntermediarioSpecified = true;
                comunicazione.Comunicazione.Frontespizio.FirmaIntermediario = Convert.ToSByte(liqIva.Fronte.FirmaIntermediario);
            }

            // The confirmation flag is always emitted with value 1, whatever the input contains.
            comunicazione.Comunicazione.Frontespizio.FlagConfermaSpecified = true;
            comunicazione.Comunicazione.Frontespizio.FlagConferma = Convert.ToSByte(true);
            comunicazione.Comunicazione.Frontespizio.IdentificativoProdSoftware = liqIva.Fronte.IdentificativoProdSoftware;



            /* Carico i Quadri VP */
            List<DatiContabili_IVP_TypeModulo> listaDatiContabili = new List<DatiContabili_IVP_TypeModulo>();

            // Builds one DatiContabili module per VP section, in file order. Any validation error
            // breaks out of the loop before the current module is added, and the method then
            // returns false.
            foreach (QuadroVP quadroVPInAnalisi in liqIva.ListaQuadroVP)
            {
                DatiContabili_IVP_TypeModulo datiContabili = new DatiContabili_IVP_TypeModulo();


                // Every VP section must carry a month or a quarter, or both, and both are
                // validated when present.
                if (string.IsNullOrEmpty(quadroVPInAnalisi.Mese) && string.IsNullOrEmpty(quadroVPInAnalisi.Trimestre))
                {
                    errMsg = string.Format("Deve essere inserito o il valore 'Mese' o il valore 'Trimestre'", quadroVPInAnalisi.Mese);
                    break;
                }

                if (! string.IsNullOrEmpty(quadroVPInAnalisi.Mese))
                {
                    bool nonOk;

                    datiContabili.Mese = GetMeseRiqVP(quadroVPInAnalisi.Mese, out nonOk);
                    if (nonOk)
                    {
                        errMsg = string.Format("E' stato inserito un valore 'Mese' non valido: {0}", quadroVPInAnalisi.Mese);
                        break;
                    }

                    datiContabili.MeseSpecified = true;
                }


                if (!string.IsNullOrEmpty(quadroVPInAnalisi.Trimestre))
                {
                    bool nonOk;
                    datiContabili.Trimestre = GetTrimestreRiqVP(quadroVPInAnalisi.Trimestre, out nonOk);
                    if (nonOk)
                    {
                        errMsg = string.Format("E' stato inserito un valore 'Trimestre' non valido: {0}", quadroVPInAnalisi.Trimestre);
                        break;
                    }

                    datiContabili.TrimestreSpecified = true;
                }


                // Tests the raw flag from the file, not isLiquidazioneGruppo. With a 16-character
                // codice fiscale and the flag set, Subfornitura, EventiEccezionali and the two
                // operation totals are still left out, even though LiquidazioneGruppo itself is
                // not emitted.
                if (! liqIva.Fronte.LiquidazioneGruppo)     // Questi campi non compilati se Controllante non ha aderito a Liquidazione di Gruppo
                {
                    if (quadroVPInAnalisi.Subfornitura)
                    {
                        datiContabili.SubfornituraSpecified = true;
                        // Emitted only when true, so the value written is always 1.
                        datiContabili.Subfornitura = Convert.ToSByte(quadroVPInAnalisi.Subfornitura);
                    }
                    else
                    {
                        datiContabili.SubfornituraSpecified = false;
                    }


                    if (string.IsNullOrEmpty(quadroVPInAnalisi.EventiEccezionali))
                    {
                        datiContabili.EventiEccezionaliSpecified = false;
                    }
                    else
                    {
                        datiContabili.EventiEccezionaliSpecified = true;

                        bool nonOk;
                        datiContabili.EventiEccezionali = GetEventiEccRiqVP(quadroVPInAnalisi.EventiEccezionali, out nonOk);
                        if (nonOk)
                        {
                            errMsg = string.Format("E' stato inserito un valore 'Eventi eccezionali' non valido: {0}", quadroVPInAnalisi.EventiEccezionali);
                            break;
                        }
                    }



                    // Copied even when null. A section without these keys leaves them unset.
                    datiContabili.TotaleOperazioniAttive = quadroVPInAnalisi.TotaleOperazioniAttive;
                    datiContabili.TotaleOperazioniPassive = quadroVPInAnalisi.TotaleOperazioniPassive;
                }



                // From here on, each amount is copied only when present. Several have extra
                // conditions that drop them silently rather than fail.
                if (!string.IsNullOrEmpty(quadroVPInAnalisi.IvaEsigibile))
                {
                    datiContabili.IvaEsigibile = quadroVPInAnalisi.IvaEsigibile;
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.IvaDetratta))
                {
                    datiContabili.IvaDetratta = quadroVPInAnalisi.IvaDetratta;
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.IvaDovuta))
                {
                    datiContabili.IvaDovuta = quadroVPInAnalisi.IvaDovuta;
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.IvaCredito))
                {
                    datiContabili.IvaCredito = quadroVPInAnalisi.IvaCredito;
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.DebitoPrecedente))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (! isGruppoPresente || (isUltimoMesePresente && Convert.ToInt16(quadroVPInAnalisi.Mese) <= Convert.ToInt16(liqIva.Fronte.UltimoMese)))
                    {
                        /* Non deve essere indicato con valore superiore a 0 con il primo mese*/
                        if (!(Convert.ToInt16(quadroVPInAnalisi.Mese) == 1 || Convert.ToInt16(quadroVPInAnalisi.Trimestre) == 1))
                        {
                            datiContabili.DebitoPrecedente = quadroVPInAnalisi.DebitoPrecedente;
                        }

                    }
                }


                if (!string.IsNullOrEmpty(quadroVPInAnalisi.CreditoPeriodoPrecedente))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (! isGruppoPresente || (isUltimoMesePresente && Convert.ToInt16(quadroVPInAnalisi.Mese) <= Convert.ToInt16(liqIva.Fronte.UltimoMese)))
                    {
                        {
                            datiContabili.CreditoPeriodoPrecedente = quadroVPInAnalisi.CreditoPeriodoPrecedente;
                        }

                    }
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.CreditoAnnoPrecedente))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (!isGruppoPresente || (isUltimoMesePresente && Convert.ToInt16(quadroVPInAnalisi.Mese) <= Convert.ToInt16(liqIva.Fronte.UltimoMese) && Convert.ToInt16(liqIva.Fronte.UltimoMese) != 99))
                    {
                        {
                            datiContabili.CreditoAnnoPrecedente = quadroVPInAnalisi.CreditoAnnoPrecedente;
                        }

                    }
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.VersamentiAutoUE))
                {
                    /* Non compilato se dichiaro tramite gruppo iva */
                    if (! isLiquidazioneGruppo)
                    {
                        datiContabili.VersamentiAutoUE = quadroVPInAnalisi.VersamentiAutoUE;
                    }
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.CreditiImposta))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (! isLiquidazioneGruppo)
                    {
                        // Quarter 5 keeps this amount only when Subfornitura is set. A missing
                        // quarter converts to 0 and passes.
                        if (Convert.ToInt16(quadroVPInAnalisi.Trimestre) != 5 || quadroVPInAnalisi.Subfornitura)
                        {
                            datiContabili.CreditiImposta = quadroVPInAnalisi.CreditiImposta;
                        }

                    }
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.InteressiDovuti))
                {
                    /* Non compilato se dichiaro tramite gruppo iva oppure se il trimestre dichiarato è IV o V*/
                    if (! isLiquidazioneGruppo && (Convert.ToInt16(quadroVPInAnalisi.Trimestre) != 4 && Convert.ToInt16(quadroVPInAnalisi.Trimestre) != 5))
                    {
                        datiContabili.InteressiDovuti = quadroVPInAnalisi.InteressiDovuti;
                    }
                    
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.Acconto))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (!isGruppoPresente || isUltimoMesePresente)
                    {
                        datiContabili.Acconto = quadroVPInAnalisi.Acconto;
                    }
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.ImportoDaVersare))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (Convert.ToInt16(quadroVPInAnalisi.Trimestre) != 5 || quadroVPInAnalisi.Subfornitura)
                    {
                        datiContabili.ImportoDaVersare = quadroVPInAnalisi.ImportoDaVersare;
                    }
                }



                if (!string.IsNullOrEmpty(quadroVPInAnalisi.ImportoACredito))
                {
                    /* Non blocca elaborazione, ma in caso non deve essere inserito lo stesso */
                    if (Convert.ToInt16(quadroVPInAnalisi.Trimestre) != 5 || quadroVPInAnalisi.Subfornitura)
                    {
                        datiContabili.ImportoACredito = quadroVPInAnalisi.ImportoACredito;
                    }
                }


                // Reached only when no break happened, so every module in the list has passed
                // validation.
                listaDatiContabili.Add(datiContabili);
            }


            // Catches errors recorded by any break in the loop. Without this check a partial list
            // would be sent on.
            if (!string.IsNullOrEmpty(errMsg))
                return false;

            // Replaces the whole array in one step. Modules appear in the same order as the VP
            // pages in the input.
            comunicazione.Comunicazione.DatiContabili = listaDatiContabili.ToArray();


            return true;
        }

        /// <summary>
        /// Accepts 1 to 9 with or without a leading zero, and 11 to 15. Any other text, including
        /// "10" and the empty string, sets nonOk and returns Item1, so callers must check nonOk
        /// rather than the returned value.
        /// </summary>
        private static Intestazione_IVP_TypeCodiceCarica GetCodiceCaricaDichiaranteIntestazione(string codCaricaDichiarante, out bool nonOk)
        {
            nonOk = false;

            // Surrounding spaces are trimmed first, so " 02 " matches case "02". A null argument
            // would throw here, which is why callers pass a non-null value.
            switch (codCaricaDichiarante.Trim())
            {
                case "1":
                case "01":
                    return Intestazione_IVP_TypeCodiceCarica.Item1;

                case "2":
                case "02":
                    return Intestazione_IVP_TypeCodiceCarica.Item2;

                case "3":
                case "03":
                    return Intestazione_IVP_TypeCodiceCarica.Item3;

                case "4":
                case "04":
                    return Intestazione_IVP_TypeCodiceCarica.Item4;

                case "5":
                case "05":
                    return Intestazione_IVP_TypeCodiceCarica.Item5;

                case "6":
                case "06":
                    return Intestazione_IVP_TypeCodiceCarica.Item6;

                case "7":
                case "07":
                    return Intestazione_IVP_TypeCodiceCarica.Item7;

                case "8":
                case "08":
                    return Intestazione_IVP_TypeCodiceCarica.Item8;

                case "9":
                case "09":
                    return Intestazione_IVP_TypeCodiceCarica.Item9;

                case "11":
                    return Intestazione_IVP_TypeCodiceCarica.Item11;

                case "12":
                    return Intestazione_IVP_TypeCodiceCarica.Item12;

                case "13":
                    return Intestazione_IVP_TypeCodiceCarica.Item13;

                case "14":
                    return Intestazione_IVP_TypeCodiceCarica.Item14;

                case "15":
                    return Intestazione_IVP_TypeCodiceCarica.Item15;

                default:
                    nonOk = true;
                    return Intestazione_IVP_TypeCodiceCarica.Item1;
            }
        }

        /// <summary>
        /// Accepts months 1 to 12 with an optional leading zero, plus 13 and 99. Anything else is
        /// flagged through nonOk, with Item1 returned as a placeholder.
        /// </summary>
        private static Frontespizio_IVP_TypeUltimoMese GetUltimoMese(string ultimoMese, out bool nonOk)
        {
            nonOk = false;

            switch (ultimoMese.Trim())
            {
                case "1":
                case "01":
                    return Frontespizio_IVP_TypeUltimoMese.Item1;

                case "2":
                case "02":
                    return Frontespizio_IVP_TypeUltimoMese.Item2;

                case "3":
                case "03":
                    return Frontespizio_IVP_TypeUltimoMese.Item3;

                case "4":
                case "04":
                    return Frontespizio_IVP_TypeUltimoMese.Item4;

                case "5":
                case "05":
                    return Frontespizio_IVP_TypeUltimoMese.Item5;

                case "6":
                case "06":
                    return Frontespizio_IVP_TypeUltimoMese.Item6;

                case "7":
                case "07":
                    return Frontespizio_IVP_TypeUltimoMese.Item7;

                case "8":
                case "08":
                    return Frontespizio_IVP_TypeUltimoMese.Item8;

                case "9":
                case "09":
                    return Frontespizio_IVP_TypeUltimoMese.Item9;

                case "10":
                    return Frontespizio_IVP_TypeUltimoMese.Item10;

                case "11":
                    return Frontespizio_IVP_TypeUltimoMese.Item11;

                case "12":
                    return Frontespizio_IVP_TypeUltimoMese.Item12;

                case "13":
                    return Frontespizio_IVP_TypeUltimoMese.Item13;

                case "99":
                    return Frontespizio_IVP_TypeUltimoMese.Item99;

                default:
                    nonOk = true;
                    return Frontespizio_IVP_TypeUltimoMese.Item1;
            }
        }

        /// <summary>
        /// Same accepted codes as the header version, mapped onto the frontespizio enum instead.
        /// Code 9 matters to the caller because it enables CodiceFiscaleSocieta.
        /// </summary>
        private static Frontespizio_IVP_TypeCodiceCaricaDichiarante GetCodiceCaricaDichiaranteFrontespizio(string codCaricaDichiarante, out bool nonOk)
        {
            nonOk = false;

            switch (codCaricaDichiarante.Trim())
            {
                case "1":
                case "01":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item1;

                case "2":
                case "02":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item2;

                case "3":
                case "03":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item3;

                case "4":
                case "04":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item4;

                case "5":
                case "05":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item5;

                case "6":
                case "06":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item6;

                case "7":
                case "07":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item7;

                case "8":
                case "08":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item8;

                case "9":
                case "09":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item9;

                case "11":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item11;

                case "12":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item12;

                case "13":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item13;

                case "14":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item14;

                case "15":
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item15;

                default:
                    nonOk = true;
                    return Frontespizio_IVP_TypeCodiceCaricaDichiarante.Item1;
            }
        }

        /// <summary>
        /// Only "1" and "2" are valid, with no leading-zero form. For example "01" is rejected.
        /// </summary>
        private static Frontespizio_IVP_TypeImpegnoPresentazione GetImpegnoPresentazione(string codImpegnoPresentazione, out bool nonOk)
        {
            nonOk = false;

            switch (codImpegnoPresentazione.Trim())
            {
                case "1":
                    return Frontespizio_IVP_TypeImpegnoPresentazione.Item1;

                case "2":
                    return Frontespizio_IVP_TypeImpegnoPresentazione.Item2;

                default:
                    nonOk = true;
                    return Frontespizio_IVP_TypeImpegnoPresentazione.Item1;
            }
        }

        /// <summary>
        /// Months 1 to 12, with an optional leading zero for 1 to 9. Unlike GetUltimoMese, 13 and
        /// 99 are rejected here.
        /// </summary>
        private static DatiContabili_IVP_TypeModuloMese GetMeseRiqVP(string codMese, out bool nonOk)
        {
            nonOk = false;

            switch (codMese.Trim())
            {
                case "1":
                case "01":
                    return DatiContabili_IVP_TypeModuloMese.Item1;

                case "2":
                case "02":
                    return DatiContabili_IVP_TypeModuloMese.Item2;

                case "3":
                case "03":
                    return DatiContabili_IVP_TypeModuloMese.Item3;

                case "4":
                case "04":
                    return DatiContabili_IVP_TypeModuloMese.Item4;

                case "5":
                case "05":
                    return DatiContabili_IVP_TypeModuloMese.Item5;

                case "6":
                case "06":
                    return DatiContabili_IVP_TypeModuloMese.Item6;

                case "7":
                case "07":
                    return DatiContabili_IVP_TypeModuloMese.Item7;

                case "8":
                case "08":
                    return DatiContabili_IVP_TypeModuloMese.Item8;

                case "9":
                case "09":
                    return DatiContabili_IVP_TypeModuloMese.Item9;

                case "10":
                    return DatiContabili_IVP_TypeModuloMese.Item10;

                case "11":
                    return DatiContabili_IVP_TypeModuloMese.Item11;

                case "12":
                    return DatiContabili_IVP_TypeModuloMese.Item12;

                default:
                    nonOk = true;
                    return DatiContabili_IVP_TypeModuloMese.Item1;
            }
        }

            /// <summary>
            /// Quarters 1 to 5, written as a single digit with no leading zero. Quarter 5 later
            /// changes which amounts are kept.
            /// </summary>
            private static DatiContabili_IVP_TypeModuloTrimestre GetTrimestreRiqVP(string codTrimestre, out bool nonOk)
        {
            nonOk = false;

            switch (codTrimestre.Trim())
            {
                case "1":
                    return DatiContabili_IVP_TypeModuloTrimestre.Item1;

                case "2":
                    return DatiContabili_IVP_TypeModuloTrimestre.Item2;

                case "3":
                    return DatiContabili_IVP_TypeModuloTrimestre.Item3;

                case "4":
                    return DatiContabili_IVP_TypeModuloTrimestre.Item4;

                case "5":
                    return DatiContabili_IVP_TypeModuloTrimestre.Item5;

                default:
                    nonOk = true;
                    return DatiContabili_IVP_TypeModuloTrimestre.Item1;
            }
        }

        /// <summary>
        /// Only codes "1" and "9" are accepted. Everything else, including "01", is reported as
        /// invalid.
        /// </summary>
        private static Eventi_Ecc_Type GetEventiEccRiqVP(string codEventiEcc, out bool nonOk)
        {
            nonOk = false;

            switch (codEventiEcc.Trim())
            {
                case "1":
                    return Eventi_Ecc_Type.Item1;

                case "9":
                    return Eventi_Ecc_Type.Item9;

                default:
                    nonOk = true;
                    return Eventi_Ecc_Type.Item1;
            }
        }

        /// <summary>
        ///     Fa la serilizzazione della comunicazione IVP.
        /// </summary>
        /// <param name="nomefileXml">file di destinazione per la serializzazione</param>
        /// <returns>true se nessun errore o false se ci sono errori</returns>
        private static bool GeneraXml(Fornitura comunicazione, string nomefileXml, out string errMsg)
        {
            // Stays false unless Serialize returns without throwing and the writer is closed.
            bool serializzazioneOk = false;
            errMsg = string.Empty;
            StreamWriter swXmlFile = null;

            try
            {
                // Setto il tipo di encoding
                Encoding encXmlFileEncoding = Encoding.UTF8;

                // Serializzo
                XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(comunicazione.GetType());

                // Apro il file
                swXmlFile = new StreamWriter(nomefileXml, false, encXmlFileEncoding);
                if (swXmlFile == null)
                {
                    errMsg = "Errore apertura file '" + nomefileXml + "'";
                    return false;
                }


                // Vado in serializzazione del file di output
                try
                {
                    // Members whose ...Specified flag is false are left out of the XML output.
                    // That is how the branches in ElaboraFornitura make fields optional.
                    xmlSerializer.Serialize(swXmlFile, comunicazione);
                    swXmlFile.Close();
                    serializzazioneOk = true;
                }
                catch (Exception exc)
                {
                    // XmlSerializer usually reports serialization problems wrapped in an
                    // InvalidOperationException, so the inner message gives the specific cause.
                    if (exc.InnerException != null)
                    {
                        errMsg = exc.InnerException.Message;
                    }
                    else
                    {
                        errMsg = exc.Message;
                    }

                    serializzazioneOk = false;
                }


            }
            catch (Exception exc)
            {
                // Catches failures before serialization starts, such as building the serializer or
                // opening the output path, and uses the same inner-message rule.
                if (exc.InnerException != null)
                {
                    errMsg = exc.InnerException.Message;
                }
                else
                {
                    errMsg = exc.Message;
                }

                serializzazioneOk = false;
            }

            // True only on the path where Serialize and Close both completed. Every other path
            // leaves a message in errMsg.
            return serializzazioneOk;
        }

        #endregion
    }

}
