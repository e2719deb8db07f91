namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="GI4X:/xml-schema/GI4X-basis/1.0")]
    public partial class Wurzel_Ctp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string logische_versionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string logische_version {
            get {
                return this.logische_versionField;
            }
            set {
                this.logische_versionField = value;
                this.RaisePropertyChanged("logische_version");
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
