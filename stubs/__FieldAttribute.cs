// Stand-in for the controller's runtime library: the attribute that tells the controller what each field of a function block is.
using System;

namespace Gina {
    public enum FieldType {
        Input,
        Output,
        Internal,
        Constant
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class __FieldAttribute : Attribute {
        public FieldType Type;
        /// <summary>
        /// For a Constant: its value
        /// </summary>
        public int Value;

        public __FieldAttribute(FieldType type, int value, int unused1, int unused2, bool unused3) {
            Type = type;
            Value = value;
        }
    }
}
