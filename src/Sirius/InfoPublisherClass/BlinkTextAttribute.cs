/*
 * Describes one blinking range of rich text: where it starts, how many characters it covers, and
 * the two colors it alternates between. Equality compares all four fields, so two ranges match
 * only when position, length and both colors agree.
 */
using System;
using System.Drawing;

namespace Sirius.InfoPublisherClass
{
    public struct BlinkTextAttribute : IEquatable<BlinkTextAttribute>
    {
        public Color OFFColor;
        public Color ONColor;
        public int StartIndex;
        public int lenght;

        #region Hash
        public override bool Equals(object obj) { return obj is BlinkTextAttribute && Equals((BlinkTextAttribute)obj); }
        public bool Equals(BlinkTextAttribute other)
        {
            if (this.lenght != other.lenght) return false;
            if (this.OFFColor != other.OFFColor) return false;
            if (this.ONColor != other.ONColor) return false;
            if (this.StartIndex != other.StartIndex) return false;
            return true;
        }
        /// <summary>
        /// XOR of the four field hashes, so equal values give equal hashes; swapping the ON and OFF
        /// colors gives the same hash.
        /// </summary>
        public override int GetHashCode() { return lenght.GetHashCode() ^ OFFColor.GetHashCode() ^ ONColor.GetHashCode() ^ StartIndex.GetHashCode(); }
        public static bool operator ==(BlinkTextAttribute left, BlinkTextAttribute right) { return left.Equals(right); }
        public static bool operator !=(BlinkTextAttribute left, BlinkTextAttribute right) { return !(left.Equals(right)); }
        #endregion
    }
}
