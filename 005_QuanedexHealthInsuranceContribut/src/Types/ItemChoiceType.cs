namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="beitragssatz", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Postfach,
        
        Strasse,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="beitragssatz")]
    public enum BeitragssatzdateiADRAnschriftArt {
        
        Hausanschrift,
        
        Postanschrift,
        
        Grosskundenanschrift,
    }
}
