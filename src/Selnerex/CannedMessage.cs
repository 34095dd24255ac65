/*
 * Holds one canned message entry whose numeric code is its identity. Equality and the hash code
 * use only code, so two entries with the same code but different label or text count as equal.
 */
using System;

namespace Selnerex
{
    public class CannedMessage : IEquatable<CannedMessage>
    {
        private int Code;
        public int code { get { return Code; } set { Code = value; } }
        private int Index;
        public int index { get { return Index; } set { Index = value; } }
        private string Label;
        public string label { get { return Label; } set { Label = value; } }
        private string Text;
        public string text { get { return Text; } set { Text = value; } }

        /// <summary>
        /// Only the code is set here. Index stays 0, and label and text stay null until assigned.
        /// </summary>
        public CannedMessage(int i)
        {
            this.Code = i;
        }

        public bool Equals(CannedMessage other)
        {
            if (this.code == other.code)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument returns base.Equals(null), which is false. Any object that is not a
        /// CannedMessage throws InvalidCastException instead of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);

            if (!(obj is CannedMessage))
                throw new InvalidCastException("The 'obj' argument is not a CAnnedMessage");
            else
                return Equals(obj as CannedMessage);
        }

        public override int GetHashCode()
        {
            return this.code;
        }
    }
}
