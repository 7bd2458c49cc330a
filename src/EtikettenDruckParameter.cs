/*
 * Carries a print job number, a WechselEtikett flag and a StartBei position as an
 * IPresenterParameter, with equality and hashing over all three fields.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContractAttribute]
    public class EtikettenDruckParameter : IPresenterParameter, IEquatable<EtikettenDruckParameter>
    {
        [DataMemberAttribute]
        public int JobNr { get; set; }
        [DataMemberAttribute]
        public bool WechselEtikett { get; set; }
        /// <summary>
        /// StartBei is a byte, so it holds 0 to 255.
        /// </summary>
        [DataMemberAttribute]
        public byte StartBei { get; set; }

        /// <summary>
        /// == is not overloaded for this type, so it compares references; use Equals to compare
        /// content.
        /// </summary>
        public bool Equals(EtikettenDruckParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return JobNr == other.JobNr && StartBei == other.StartBei &&  WechselEtikett.Equals(other.WechselEtikett);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a subclass instance never equals a plain
            // EtikettenDruckParameter.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((EtikettenDruckParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // JobNr seeds the hash directly. JobNr 5, StartBei 1 and WechselEtikett true give
                // ((5*397)^1)*397^1 = 787649.
                int hashCode = JobNr;
                hashCode = (hashCode * 397) ^ StartBei.GetHashCode();              
                hashCode = (hashCode * 397) ^ WechselEtikett.GetHashCode();
                return hashCode;
            }
        }
    }
}
