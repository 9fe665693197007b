using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A label used to specify a set of cryptographic capabilities.
    /// </summary>
    public class CryptoLabel
    {

        public CryptoLabel(string label)
        {
            this.Label = label;
        }

        public String Label { get; }

        /**
        * Hashcode based on label value
        *
        * @return Hashcode for object
        */
        public override int GetHashCode()
        {
            return Label.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            CryptoLabel qualifier = obj as CryptoLabel;
            // Two labels are equal only when their Label strings match ordinally and
            // case-sensitively. This agrees with GetHashCode, so labels can serve as dictionary
            // keys.
            return qualifier != null && Label.Equals(qualifier.Label);
        }
    }
}
