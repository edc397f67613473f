/*
 * Plain data containers with no behaviour: LiquidazioneIva pairs one Frontespizio header with a
 * list of QuadroVP records, and every value is stored as assigned. Amounts, dates and codes are
 * all strings, and yes/no items are bools, so any parsing, formatting or checking happens outside
 * these classes.
 */
using System.Collections.Generic;

namespace IVP
{
    class Frontespizio
    {
        /// <summary>
        /// None of these setters validates or trims input, so empty or null strings are kept
        /// unchanged.
        /// </summary>
        public string Identificativo {get; set;}
        public string CodiceFiscale {get; set;}
        public string AnnoImposta {get; set;}
        public string PartitaIVA {get; set;}
        public string PIVAControllante {get; set;}
        public string UltimoMese {get; set;}
        public bool LiquidazioneGruppo {get; set;}
        public string CFDichiarante {get; set;}
        public string CodiceCaricaDichiarante {get; set;}
        public string CodiceFiscaleSocieta {get; set;}
        public bool FirmaDichiarazione {get; set;}
        public string CFIntermediario {get; set;}
        public string ImpegnoPresentazione {get; set;}
        public string DataImpegno {get; set;}
        public bool FirmaIntermediario {get; set;}
        public bool FlagConferma {get; set;}
        public string IdentificativoProdSoftware {get; set;}
    }

    class QuadroVP
    {
        /// <summary>
        /// Mese and Trimestre are independent properties, so nothing here stops both, or neither,
        /// from being set.
        /// </summary>
        public string Mese { get; set; }
        public string Trimestre { get; set; }
        public bool Subfornitura { get; set; }
        public string EventiEccezionali { get; set; }
        /// <summary>
        /// Amounts are strings rather than numbers, so they must be parsed before any arithmetic.
        /// </summary>
        public string TotaleOperazioniAttive { get; set; }
        public string TotaleOperazioniPassive { get; set; }
        public string IvaEsigibile { get; set; }
        public string IvaDetratta { get; set; }
        public string IvaDovuta { get; set; }
        public string IvaCredito { get; set; }
        public string DebitoPrecedente { get; set; }
        public string CreditoPeriodoPrecedente { get; set; }
        public string CreditoAnnoPrecedente { get; set; }
        public string VersamentiAutoUE { get; set; }
        public string CreditiImposta { get; set; }
        public string InteressiDovuti { get; set; }
        public string Acconto { get; set; }
        public string ImportoDaVersare { get; set; }
        public string ImportoACredito { get; set; }
    }

    class LiquidazioneIva
    {
        /// <summary>
        /// Fronte has no initialiser and starts as null until assigned.
        /// </summary>
        public Frontespizio Fronte { get; set; }
        /// <summary>
        /// The list also starts as null, so calling Add before assigning a list throws
        /// NullReferenceException.
        /// </summary>
        public List<QuadroVP> ListaQuadroVP { get; set; }
    }

}
