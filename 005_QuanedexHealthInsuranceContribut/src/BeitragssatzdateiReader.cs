/*
 * Deserializes a whole XDocument into a Beitragssatzdatei graph with XmlSerializer, reading it
 * through an XmlReader over the in-memory tree; a non-matching root element makes Deserialize
 * throw.
 */
using System.Xml.Linq;
using System.Xml.Serialization;
using Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types;

namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1
{
    public class BeitragssatzdateiReader
    {
        public Beitragssatzdatei Load(XDocument xmlGesamt)
        {
            var serializer = new XmlSerializer(typeof(Beitragssatzdatei));

            var r = xmlGesamt.CreateReader();
            return (Beitragssatzdatei)serializer.Deserialize(r);
        }
    }
}
