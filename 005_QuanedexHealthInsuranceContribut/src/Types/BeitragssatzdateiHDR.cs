namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="beitragssatz")]
    public partial class BeitragssatzdateiHDR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string erstellerField;

        private XmlDatei_Cpt xML_DateiField;

        private string dateiname_XSDField;

        public BeitragssatzdateiHDR() {
            this.erstellerField = "ITSG GmbH";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Ersteller {
            get {
                return this.erstellerField;
            }
            set {
                this.erstellerField = value;
                this.RaisePropertyChanged("Ersteller");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public XmlDatei_Cpt XML_Datei {
            get {
                return this.xML_DateiField;
            }
            set {
                this.xML_DateiField = value;
                this.RaisePropertyChanged("XML_Datei");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Dateiname_XSD {
            get {
                return this.dateiname_XSDField;
            }
            set {
                this.dateiname_XSDField = value;
                this.RaisePropertyChanged("Dateiname_XSD");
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
