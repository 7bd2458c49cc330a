/*
 * Holds four serializable filter values as public DataMember fields: an open-status flag, an
 * optional user id and an optional date range.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Implementationen
{
    [DataContract]
    public class DruckjobFilterParameter
    {
        [DataMember]
        public bool StatusOffen;
        [DataMember]
        public int? UserId;
        [DataMember]
        public DateTime? DatumVon;
        [DataMember]
        public DateTime? DatumBis;
    }
}
