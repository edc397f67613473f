namespace IVP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Residenza_Anagrafica_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Domicilio_Fiscale_Type))]
    public class Domicilio_Ita_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string comuneField;

        private string provinciaField;

        private string codiceComuneField;

        private string indirizzoField;

        private string capField;

        /// <remarks/>
        public string Comune {
            get {
                return this.comuneField;
            }
            set {
                this.comuneField = value;
                this.RaisePropertyChanged("Comune");
            }
        }

        /// <remarks/>
        public string Provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
                this.RaisePropertyChanged("Provincia");
            }
        }

        /// <remarks/>
        public string CodiceComune {
            get {
                return this.codiceComuneField;
            }
            set {
                this.codiceComuneField = value;
                this.RaisePropertyChanged("CodiceComune");
            }
        }

        /// <remarks/>
        public string Indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
                this.RaisePropertyChanged("Indirizzo");
            }
        }

        /// <remarks/>
        public string Cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
                this.RaisePropertyChanged("Cap");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Soggetti_Non_Residenti_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string statoEsteroResidenzaField;

        private string codiceStatoEsteroField;

        private string codiceIdentificazioneEsteroField;

        /// <remarks/>
        public string StatoEsteroResidenza {
            get {
                return this.statoEsteroResidenzaField;
            }
            set {
                this.statoEsteroResidenzaField = value;
                this.RaisePropertyChanged("StatoEsteroResidenza");
            }
        }

        /// <remarks/>
        public string CodiceStatoEstero {
            get {
                return this.codiceStatoEsteroField;
            }
            set {
                this.codiceStatoEsteroField = value;
                this.RaisePropertyChanged("CodiceStatoEstero");
            }
        }

        /// <remarks/>
        public string CodiceIdentificazioneEstero {
            get {
                return this.codiceIdentificazioneEsteroField;
            }
            set {
                this.codiceIdentificazioneEsteroField = value;
                this.RaisePropertyChanged("CodiceIdentificazioneEstero");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Domicilio_EE_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string comuneField;

        private string provinciaField;

        private string codiceComuneField;

        private string indirizzoField;

        private string capField;

        private string dataVariazioneField;

        /// <remarks/>
        public string Comune {
            get {
                return this.comuneField;
            }
            set {
                this.comuneField = value;
                this.RaisePropertyChanged("Comune");
            }
        }

        /// <remarks/>
        public string Provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
                this.RaisePropertyChanged("Provincia");
            }
        }

        /// <remarks/>
        public string CodiceComune {
            get {
                return this.codiceComuneField;
            }
            set {
                this.codiceComuneField = value;
                this.RaisePropertyChanged("CodiceComune");
            }
        }

        /// <remarks/>
        public string Indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
                this.RaisePropertyChanged("Indirizzo");
            }
        }

        /// <remarks/>
        public string Cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
                this.RaisePropertyChanged("Cap");
            }
        }

        /// <remarks/>
        public string DataVariazione {
            get {
                return this.dataVariazioneField;
            }
            set {
                this.dataVariazioneField = value;
                this.RaisePropertyChanged("DataVariazione");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Soggetti_Diversi_Da_PF_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string denominazioneField;

        private Domicilio_EE_Type sedeLegaleField;

        private Domicilio_Fiscale_Type domicilioFiscaleField;

        private string dataApprovazioneBilancioField;

        private string termineApprovazioneBilancioField;

        private string inizioPeriodoImpostaField;

        private string finePeriodoImpostaField;

        private Stato_Type statoField;

        private Natura_Giuridica_Type naturaGiuridicaField;

        private Situazione_Type situazioneField;

        /// <remarks/>
        public string Denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
                this.RaisePropertyChanged("Denominazione");
            }
        }

        /// <remarks/>
        public Domicilio_EE_Type SedeLegale {
            get {
                return this.sedeLegaleField;
            }
            set {
                this.sedeLegaleField = value;
                this.RaisePropertyChanged("SedeLegale");
            }
        }

        /// <remarks/>
        public Domicilio_Fiscale_Type DomicilioFiscale {
            get {
                return this.domicilioFiscaleField;
            }
            set {
                this.domicilioFiscaleField = value;
                this.RaisePropertyChanged("DomicilioFiscale");
            }
        }

        /// <remarks/>
        public string DataApprovazioneBilancio {
            get {
                return this.dataApprovazioneBilancioField;
            }
            set {
                this.dataApprovazioneBilancioField = value;
                this.RaisePropertyChanged("DataApprovazioneBilancio");
            }
        }

        /// <remarks/>
        public string TermineApprovazioneBilancio {
            get {
                return this.termineApprovazioneBilancioField;
            }
            set {
                this.termineApprovazioneBilancioField = value;
                this.RaisePropertyChanged("TermineApprovazioneBilancio");
            }
        }

        /// <remarks/>
        public string InizioPeriodoImposta {
            get {
                return this.inizioPeriodoImpostaField;
            }
            set {
                this.inizioPeriodoImpostaField = value;
                this.RaisePropertyChanged("InizioPeriodoImposta");
            }
        }

        /// <remarks/>
        public string FinePeriodoImposta {
            get {
                return this.finePeriodoImpostaField;
            }
            set {
                this.finePeriodoImpostaField = value;
                this.RaisePropertyChanged("FinePeriodoImposta");
            }
        }

        /// <remarks/>
        public Stato_Type Stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
                this.RaisePropertyChanged("Stato");
            }
        }

        /// <remarks/>
        public Natura_Giuridica_Type NaturaGiuridica {
            get {
                return this.naturaGiuridicaField;
            }
            set {
                this.naturaGiuridicaField = value;
                this.RaisePropertyChanged("NaturaGiuridica");
            }
        }

        /// <remarks/>
        public Situazione_Type Situazione {
            get {
                return this.situazioneField;
            }
            set {
                this.situazioneField = value;
                this.RaisePropertyChanged("Situazione");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Soggetto_Fiscale_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string codiceFiscaleField;

        private string emailField;

        private string telefonoField;

        private string faxField;

        /// <remarks/>
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
                this.RaisePropertyChanged("CodiceFiscale");
            }
        }

        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }

        /// <remarks/>
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
                this.RaisePropertyChanged("Telefono");
            }
        }

        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Frontespizio_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private Soggetto_Fiscale_Type soggettoFiscaleField;

        /// <remarks/>
        public Soggetto_Fiscale_Type SoggettoFiscale {
            get {
                return this.soggettoFiscaleField;
            }
            set {
                this.soggettoFiscaleField = value;
                this.RaisePropertyChanged("SoggettoFiscale");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public class Frontespizio_IVP_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codiceFiscaleField;
        
        private string annoImpostaField;
        
        private string partitaIVAField;
        
        private string pIVAControllanteField;
        
        private Frontespizio_IVP_TypeUltimoMese ultimoMeseField;
        
        private bool ultimoMeseFieldSpecified;
        
        private sbyte liquidazioneGruppoField;
        
        private bool liquidazioneGruppoFieldSpecified;
        
        private string cFDichiaranteField;
        
        private Frontespizio_IVP_TypeCodiceCaricaDichiarante codiceCaricaDichiaranteField;
        
        private bool codiceCaricaDichiaranteFieldSpecified;
        
        private string codiceFiscaleSocietaField;
        
        private sbyte firmaDichiarazioneField;
        
        private string cFIntermediarioField;
        
        private Frontespizio_IVP_TypeImpegnoPresentazione impegnoPresentazioneField;
        
        private bool impegnoPresentazioneFieldSpecified;
        
        private string dataImpegnoField;
        
        private sbyte firmaIntermediarioField;
        
        private bool firmaIntermediarioFieldSpecified;
        
        private sbyte flagConfermaField;
        
        private bool flagConfermaFieldSpecified;
        
        private string identificativoProdSoftwareField;
        
        /// <remarks/>
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
                this.RaisePropertyChanged("CodiceFiscale");
            }
        }
        
        /// <remarks/>
        public string AnnoImposta {
            get {
                return this.annoImpostaField;
            }
            set {
                this.annoImpostaField = value;
                this.RaisePropertyChanged("AnnoImposta");
            }
        }
        
        /// <remarks/>
        public string PartitaIVA {
            get {
                return this.partitaIVAField;
            }
            set {
                this.partitaIVAField = value;
                this.RaisePropertyChanged("PartitaIVA");
            }
        }
        
        /// <remarks/>
        public string PIVAControllante {
            get {
                return this.pIVAControllanteField;
            }
            set {
                this.pIVAControllanteField = value;
                this.RaisePropertyChanged("PIVAControllante");
            }
        }

        /// <remarks/>
        public Frontespizio_IVP_TypeUltimoMese UltimoMese {
            get {
                return this.ultimoMeseField;
            }
            set {
                this.ultimoMeseField = value;
                this.RaisePropertyChanged("UltimoMese");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UltimoMeseSpecified {
            get {
                return this.ultimoMeseFieldSpecified;
            }
            set {
                this.ultimoMeseFieldSpecified = value;
                this.RaisePropertyChanged("UltimoMeseSpecified");
            }
        }
        
        /// <remarks/>
        public sbyte LiquidazioneGruppo {
            get {
                return this.liquidazioneGruppoField;
            }
            set {
                this.liquidazioneGruppoField = value;
                this.RaisePropertyChanged("LiquidazioneGruppo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiquidazioneGruppoSpecified {
            get {
                return this.liquidazioneGruppoFieldSpecified;
            }
            set {
                this.liquidazioneGruppoFieldSpecified = value;
                this.RaisePropertyChanged("LiquidazioneGruppoSpecified");
            }
        }
        
        /// <remarks/>
        public string CFDichiarante {
            get {
                return this.cFDichiaranteField;
            }
            set {
                this.cFDichiaranteField = value;
                this.RaisePropertyChanged("CFDichiarante");
            }
        }

        /// <remarks/>
        public Frontespizio_IVP_TypeCodiceCaricaDichiarante CodiceCaricaDichiarante {
            get {
                return this.codiceCaricaDichiaranteField;
            }
            set {
                this.codiceCaricaDichiaranteField = value;
                this.RaisePropertyChanged("CodiceCaricaDichiarante");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodiceCaricaDichiaranteSpecified {
            get {
                return this.codiceCaricaDichiaranteFieldSpecified;
            }
            set {
                this.codiceCaricaDichiaranteFieldSpecified = value;
                this.RaisePropertyChanged("CodiceCaricaDichiaranteSpecified");
            }
        }
        
        /// <remarks/>
        public string CodiceFiscaleSocieta {
            get {
                return this.codiceFiscaleSocietaField;
            }
            set {
                this.codiceFiscaleSocietaField = value;
                this.RaisePropertyChanged("CodiceFiscaleSocieta");
            }
        }
        
        /// <remarks/>
        public sbyte FirmaDichiarazione {
            get {
                return this.firmaDichiarazioneField;
            }
            set {
                this.firmaDichiarazioneField = value;
                this.RaisePropertyChanged("FirmaDichiarazione");
            }
        }
        
        /// <remarks/>
        public string CFIntermediario {
            get {
                return this.cFIntermediarioField;
            }
            set {
                this.cFIntermediarioField = value;
                this.RaisePropertyChanged("CFIntermediario");
            }
        }

        /// <remarks/>
        public Frontespizio_IVP_TypeImpegnoPresentazione ImpegnoPresentazione {
            get {
                return this.impegnoPresentazioneField;
            }
            set {
                this.impegnoPresentazioneField = value;
                this.RaisePropertyChanged("ImpegnoPresentazione");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpegnoPresentazioneSpecified {
            get {
                return this.impegnoPresentazioneFieldSpecified;
            }
            set {
                this.impegnoPresentazioneFieldSpecified = value;
                this.RaisePropertyChanged("ImpegnoPresentazioneSpecified");
            }
        }
        
        /// <remarks/>
        public string DataImpegno {
            get {
                return this.dataImpegnoField;
            }
            set {
                this.dataImpegnoField = value;
                this.RaisePropertyChanged("DataImpegno");
            }
        }
        
        /// <remarks/>
        public sbyte FirmaIntermediario {
            get {
                return this.firmaIntermediarioField;
            }
            set {
                this.firmaIntermediarioField = value;
                this.RaisePropertyChanged("FirmaIntermediario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirmaIntermediarioSpecified {
            get {
                return this.firmaIntermediarioFieldSpecified;
            }
            set {
                this.firmaIntermediarioFieldSpecified = value;
                this.RaisePropertyChanged("FirmaIntermediarioSpecified");
            }
        }
        
        /// <remarks/>
        public sbyte FlagConferma {
            get {
                return this.flagConfermaField;
            }
            set {
                this.flagConfermaField = value;
                this.RaisePropertyChanged("FlagConferma");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagConfermaSpecified {
            get {
                return this.flagConfermaFieldSpecified;
            }
            set {
                this.flagConfermaFieldSpecified = value;
                this.RaisePropertyChanged("FlagConfermaSpecified");
            }
        }
        
        /// <remarks/>
        public string IdentificativoProdSoftware {
            get {
                return this.identificativoProdSoftwareField;
            }
            set {
                this.identificativoProdSoftwareField = value;
                this.RaisePropertyChanged("IdentificativoProdSoftware");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:common")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Comunicazione_IVP_Type))]
    public class Documento_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string identificativoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identificativo {
            get {
                return this.identificativoField;
            }
            set {
                this.identificativoField = value;
                this.RaisePropertyChanged("identificativo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    [System.Xml.Serialization.XmlRootAttribute("Comunicazione", Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp", IsNullable=false)]
    public class Comunicazione_IVP_Type : Documento_Type {
        
        private Frontespizio_IVP_Type frontespizioField;
        
        private DatiContabili_IVP_TypeModulo[] datiContabiliField;
        
        /// <remarks/>
        public Frontespizio_IVP_Type Frontespizio {
            get {
                return this.frontespizioField;
            }
            set {
                this.frontespizioField = value;
                this.RaisePropertyChanged("Frontespizio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Modulo", IsNullable=false)]
        public IVP.DatiContabili_IVP_TypeModulo[] DatiContabili {
            get {
                return this.datiContabiliField;
            }
            set {
                this.datiContabiliField = value;
                this.RaisePropertyChanged("DatiContabili");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public class DatiContabili_IVP_TypeModulo : object, System.ComponentModel.INotifyPropertyChanged {

        private DatiContabili_IVP_TypeModuloMese meseField;

        private bool meseFieldSpecified;

        private DatiContabili_IVP_TypeModuloTrimestre trimestreField;

        private bool trimestreFieldSpecified;

        private sbyte subfornituraField;

        private bool subfornituraFieldSpecified;

        private Eventi_Ecc_Type eventiEccezionaliField;

        private bool eventiEccezionaliFieldSpecified;

        private string totaleOperazioniAttiveField;

        private string totaleOperazioniPassiveField;

        private string ivaEsigibileField;

        private string ivaDetrattaField;

        private string ivaDovutaField;

        private string ivaCreditoField;

        private string debitoPrecedenteField;

        private string creditoPeriodoPrecedenteField;

        private string creditoAnnoPrecedenteField;

        private string versamentiAutoUEField;

        private string creditiImpostaField;

        private string interessiDovutiField;

        private string accontoField;

        private string importoDaVersareField;

        private string importoACreditoField;

        /// <remarks/>
        public DatiContabili_IVP_TypeModuloMese Mese {
            get {
                return this.meseField;
            }
            set {
                this.meseField = value;
                this.RaisePropertyChanged("Mese");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeseSpecified {
            get {
                return this.meseFieldSpecified;
            }
            set {
                this.meseFieldSpecified = value;
                this.RaisePropertyChanged("MeseSpecified");
            }
        }

        /// <remarks/>
        public DatiContabili_IVP_TypeModuloTrimestre Trimestre {
            get {
                return this.trimestreField;
            }
            set {
                this.trimestreField = value;
                this.RaisePropertyChanged("Trimestre");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrimestreSpecified {
            get {
                return this.trimestreFieldSpecified;
            }
            set {
                this.trimestreFieldSpecified = value;
                this.RaisePropertyChanged("TrimestreSpecified");
            }
        }
        
        /// <remarks/>
        public sbyte Subfornitura {
            get {
                return this.subfornituraField;
            }
            set {
                this.subfornituraField = value;
                this.RaisePropertyChanged("Subfornitura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubfornituraSpecified {
            get {
                return this.subfornituraFieldSpecified;
            }
            set {
                this.subfornituraFieldSpecified = value;
                this.RaisePropertyChanged("SubfornituraSpecified");
            }
        }
        
        /// <remarks/>
        public Eventi_Ecc_Type EventiEccezionali {
            get {
                return this.eventiEccezionaliField;
            }
            set {
                this.eventiEccezionaliField = value;
                this.RaisePropertyChanged("EventiEccezionali");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventiEccezionaliSpecified {
            get {
                return this.eventiEccezionaliFieldSpecified;
            }
            set {
                this.eventiEccezionaliFieldSpecified = value;
                this.RaisePropertyChanged("EventiEccezionaliSpecified");
            }
        }
        
        /// <remarks/>
        public string TotaleOperazioniAttive {
            get {
                return this.totaleOperazioniAttiveField;
            }
            set {
                this.totaleOperazioniAttiveField = value;
                this.RaisePropertyChanged("TotaleOperazioniAttive");
            }
        }
        
        /// <remarks/>
        public string TotaleOperazioniPassive {
            get {
                return this.totaleOperazioniPassiveField;
            }
            set {
                this.totaleOperazioniPassiveField = value;
                this.RaisePropertyChanged("TotaleOperazioniPassive");
            }
        }
        
        /// <remarks/>
        public string IvaEsigibile {
            get {
                return this.ivaEsigibileField;
            }
            set {
                this.ivaEsigibileField = value;
                this.RaisePropertyChanged("IvaEsigibile");
            }
        }
        
        /// <remarks/>
        public string IvaDetratta {
            get {
                return this.ivaDetrattaField;
            }
            set {
                this.ivaDetrattaField = value;
                this.RaisePropertyChanged("IvaDetratta");
            }
        }
        
        /// <remarks/>
        public string IvaDovuta {
            get {
                return this.ivaDovutaField;
            }
            set {
                this.ivaDovutaField = value;
                this.RaisePropertyChanged("IvaDovuta");
            }
        }
        
        /// <remarks/>
        public string IvaCredito {
            get {
                return this.ivaCreditoField;
            }
            set {
                this.ivaCreditoField = value;
                this.RaisePropertyChanged("IvaCredito");
            }
        }
        
        /// <remarks/>
        public string DebitoPrecedente {
            get {
                return this.debitoPrecedenteField;
            }
            set {
                this.debitoPrecedenteField = value;
                this.RaisePropertyChanged("DebitoPrecedente");
            }
        }
        
        /// <remarks/>
        public string CreditoPeriodoPrecedente {
            get {
                return this.creditoPeriodoPrecedenteField;
            }
            set {
                this.creditoPeriodoPrecedenteField = value;
                this.RaisePropertyChanged("CreditoPeriodoPrecedente");
            }
        }
        
        /// <remarks/>
        public string CreditoAnnoPrecedente {
            get {
                return this.creditoAnnoPrecedenteField;
            }
            set {
                this.creditoAnnoPrecedenteField = value;
                this.RaisePropertyChanged("CreditoAnnoPrecedente");
            }
        }
        
        /// <remarks/>
        public string VersamentiAutoUE {
            get {
                return this.versamentiAutoUEField;
            }
            set {
                this.versamentiAutoUEField = value;
                this.RaisePropertyChanged("VersamentiAutoUE");
            }
        }
        
        /// <remarks/>
        public string CreditiImposta {
            get {
                return this.creditiImpostaField;
            }
            set {
                this.creditiImpostaField = value;
                this.RaisePropertyChanged("CreditiImposta");
            }
        }
        
        /// <remarks/>
        public string InteressiDovuti {
            get {
                return this.interessiDovutiField;
            }
            set {
                this.interessiDovutiField = value;
                this.RaisePropertyChanged("InteressiDovuti");
            }
        }
        
        /// <remarks/>
        public string Acconto {
            get {
                return this.accontoField;
            }
            set {
                this.accontoField = value;
                this.RaisePropertyChanged("Acconto");
            }
        }
        
        /// <remarks/>
        public string ImportoDaVersare {
            get {
                return this.importoDaVersareField;
            }
            set {
                this.importoDaVersareField = value;
                this.RaisePropertyChanged("ImportoDaVersare");
            }
        }
        
        /// <remarks/>
        public string ImportoACredito {
            get {
                return this.importoACreditoField;
            }
            set {
                this.importoACreditoField = value;
                this.RaisePropertyChanged("ImportoACredito");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp", IsNullable=false)]
    public class Fornitura : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Intestazione_IVP_Type intestazioneField;
        
        private Comunicazione_IVP_Type comunicazioneField;
        
        /// <remarks/>
        public Intestazione_IVP_Type Intestazione {
            get {
                return this.intestazioneField;
            }
            set {
                this.intestazioneField = value;
                this.RaisePropertyChanged("Intestazione");
            }
        }
        
        /// <remarks/>
        public Comunicazione_IVP_Type Comunicazione {
            get {
                return this.comunicazioneField;
            }
            set {
                this.comunicazioneField = value;
                this.RaisePropertyChanged("Comunicazione");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public class Intestazione_IVP_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Intestazione_IVP_TypeCodiceFornitura codiceFornituraField;
        
        private string codiceFiscaleDichiaranteField;
        
        private Intestazione_IVP_TypeCodiceCarica codiceCaricaField;
        
        private bool codiceCaricaFieldSpecified;
        
        /// <remarks/>
        public Intestazione_IVP_TypeCodiceFornitura CodiceFornitura {
            get {
                return this.codiceFornituraField;
            }
            set {
                this.codiceFornituraField = value;
                this.RaisePropertyChanged("CodiceFornitura");
            }
        }
        
        /// <remarks/>
        public string CodiceFiscaleDichiarante {
            get {
                return this.codiceFiscaleDichiaranteField;
            }
            set {
                this.codiceFiscaleDichiaranteField = value;
                this.RaisePropertyChanged("CodiceFiscaleDichiarante");
            }
        }
        
        /// <remarks/>
        public Intestazione_IVP_TypeCodiceCarica CodiceCarica {
            get {
                return this.codiceCaricaField;
            }
            set {
                this.codiceCaricaField = value;
                this.RaisePropertyChanged("CodiceCarica");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodiceCaricaSpecified {
            get {
                return this.codiceCaricaFieldSpecified;
            }
            set {
                this.codiceCaricaFieldSpecified = value;
                this.RaisePropertyChanged("CodiceCaricaSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum Intestazione_IVP_TypeCodiceFornitura {
        
        /// <remarks/>
        IVP17,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum Intestazione_IVP_TypeCodiceCarica {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum Frontespizio_IVP_TypeUltimoMese {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum Frontespizio_IVP_TypeCodiceCaricaDichiarante {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum Frontespizio_IVP_TypeImpegnoPresentazione {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum DatiContabili_IVP_TypeModuloMese {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum DatiContabili_IVP_TypeModuloTrimestre {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public enum Eventi_Ecc_Type {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Residenza_Anagrafica_Type : Domicilio_Ita_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public class Domicilio_Fiscale_Type : Domicilio_Ita_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public enum Stato_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public enum Natura_Giuridica_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.agenziaentrate.gov.it:specificheTecniche:sco:common")]
    public enum Situazione_Type {
    }
}
