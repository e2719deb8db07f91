namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="beitragssatz")]
    public partial class BeitragssatzdateiKIBS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string zusatzbeitragField;

        private string beitragssatz_VersorgungsempfaengerField;

        private string bnField;

        private System.DateTime gueltig_abField;

        private System.DateTime letzte_aenderungField;

        private bool letzte_aenderungFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Zusatzbeitrag {
            get {
                return this.zusatzbeitragField;
            }
            set {
                this.zusatzbeitragField = value;
                this.RaisePropertyChanged("Zusatzbeitrag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Beitragssatz_Versorgungsempfaenger {
            get {
                return this.beitragssatz_VersorgungsempfaengerField;
            }
            set {
                this.beitragssatz_VersorgungsempfaengerField = value;
                this.RaisePropertyChanged("Beitragssatz_Versorgungsempfaenger");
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
