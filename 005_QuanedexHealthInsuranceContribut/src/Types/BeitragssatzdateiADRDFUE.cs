namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="beitragssatz")]
    public partial class BeitragssatzdateiADRDFUE : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string verfahrenField;

        private string iK_DAVField;

        private string emailField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Verfahren {
            get {
                return this.verfahrenField;
            }
            set {
                this.verfahrenField = value;
                this.RaisePropertyChanged("Verfahren");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IK_DAV {
            get {
                return this.iK_DAVField;
            }
            set {
                this.iK_DAVField = value;
                this.RaisePropertyChanged("IK_DAV");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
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
