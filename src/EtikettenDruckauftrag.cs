/*
 * Groups one Druckauftrag with a list of EtikettDruckDaten. Neither property is set by default, so
 * both start null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using GlobaleDefinitionen;


namespace GlobaleDefinitionen
{
    public class EtikettenDruckauftrag
    {
        public Druckauftrag Druckauftrag { get; set; }
        public List<EtikettDruckDaten> EtikettDruckDaten { get; set; }   
    }
}
