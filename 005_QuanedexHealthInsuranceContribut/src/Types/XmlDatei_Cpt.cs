namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="beitragssatz")]
    public partial class XmlDatei_Cpt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dateinameField;

        private System.DateTime datumField;

        private string uhrzeitField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Dateiname {
            get {
                return this.dateinameField;
            }
            set {
                this.dateinameField = value;
                this.RaisePropertyChanged("Dateiname");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
                this.RaisePropertyChanged("Datum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Uhrzeit {
            get {
                return this.uhrzeitField;
            }
            set {
                this.uhrzeitField = value;
                this.RaisePropertyChanged("Uhrzeit");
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
