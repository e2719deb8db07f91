namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="beitragssatz")]
    public partial class BeitragssatzdateiADR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string kurzbezeichnungField;

        private string name1Field;

        private string name2Field;

        private string name3Field;

        private BeitragssatzdateiADRAnschrift[] anschriftField;

        private string weburlField;

        private BeitragssatzdateiADRKontodaten[] kontodatenField;

        private BeitragssatzdateiADRDFUE[] dFUEField;

        private BeitragssatzdateiADRIK[] ikField;

        private string bnField;

        private string kassenartField;

        private System.DateTime gueltig_abField;

        private bool gueltig_abFieldSpecified;

        private System.DateTime gueltig_bisField;

        private bool gueltig_bisFieldSpecified;

        private string nachfolge_bnField;

        private System.DateTime letzte_aenderungField;

        private bool letzte_aenderungFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Kurzbezeichnung {
            get {
                return this.kurzbezeichnungField;
            }
            set {
                this.kurzbezeichnungField = value;
                this.RaisePropertyChanged("Kurzbezeichnung");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name1 {
            get {
                return this.name1Field;
            }
            set {
                this.name1Field = value;
                this.RaisePropertyChanged("Name1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
                this.RaisePropertyChanged("Name2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Name3 {
            get {
                return this.name3Field;
            }
            set {
                this.name3Field = value;
                this.RaisePropertyChanged("Name3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Anschrift", Order=4)]
        public BeitragssatzdateiADRAnschrift[] Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
                this.RaisePropertyChanged("Anschrift");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=5)]
        public string Weburl {
            get {
                return this.weburlField;
            }
            set {
                this.weburlField = value;
                this.RaisePropertyChanged("Weburl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kontodaten", Order=6)]
        public BeitragssatzdateiADRKontodaten[] Kontodaten {
            get {
                return this.kontodatenField;
            }
            set {
                this.kontodatenField = value;
                this.RaisePropertyChanged("Kontodaten");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DFUE", Order=7)]
        public BeitragssatzdateiADRDFUE[] DFUE {
            get {
                return this.dFUEField;
            }
            set {
                this.dFUEField = value;
                this.RaisePropertyChanged("DFUE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IK", Order=8)]
        public BeitragssatzdateiADRIK[] IK {
            get {
                return this.ikField;
            }
            set {
                this.ikField = value;
                this.RaisePropertyChanged("IK");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bn {
            get {
                return this.bnField;
            }
            set {
                this.bnField = value;
                this.RaisePropertyChanged("bn");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string kassenart {
            get {
                return this.kassenartField;
            }
            set {
                this.kassenartField = value;
                this.RaisePropertyChanged("kassenart");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime gueltig_ab {
            get {
                return this.gueltig_abField;
            }
            set {
                this.gueltig_abField = value;
                this.RaisePropertyChanged("gueltig_ab");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gueltig_abSpecified {
            get {
                return this.gueltig_abFieldSpecified;
            }
            set {
                this.gueltig_abFieldSpecified = value;
                this.RaisePropertyChanged("gueltig_abSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime gueltig_bis {
            get {
                return this.gueltig_bisField;
            }
            set {
                this.gueltig_bisField = value;
                this.RaisePropertyChanged("gueltig_bis");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gueltig_bisSpecified {
            get {
                return this.gueltig_bisFieldSpecified;
            }
            set {
                this.gueltig_bisFieldSpecified = value;
                this.RaisePropertyChanged("gueltig_bisSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nachfolge_bn {
            get {
                return this.nachfolge_bnField;
            }
            set {
                this.nachfolge_bnField = value;
                this.RaisePropertyChanged("nachfolge_bn");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime letzte_aenderung {
            get {
                return this.letzte_aenderungField;
            }
            set {
                this.letzte_aenderungField = value;
                this.RaisePropertyChanged("letzte_aenderung");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool letzte_aenderungSpecified {
            get {
                return this.letzte_aenderungFieldSpecified;
            }
            set {
                this.letzte_aenderungFieldSpecified = value;
                this.RaisePropertyChanged("letzte_aenderungSpecified");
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
}
