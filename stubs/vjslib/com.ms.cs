// Stand-in for the J# class library (vjslib): the com.ms namespaces that jgnat.adalib imports.
namespace com.ms.vjsharp.cor {
    using System;

    /// <summary>
    /// The Java interfaces a class implements, as the J# compiler records them.
    /// </summary>
    public sealed class JavaInterfaces : Attribute {
        public readonly string value;

        public JavaInterfaces(string value) {
            this.value = value;
        }
    }

    /// <summary>
    /// The Java access flags of a member.
    /// </summary>
    public sealed class JavaFlags : Attribute {
        public readonly int value;

        public JavaFlags(int value) {
            this.value = value;
        }
    }

    /// <summary>
    /// The checked exceptions a Java method declares, as "count;name;name;".
    /// </summary>
    public sealed class JavaThrownExceptions : Attribute {
        public readonly string value;

        public JavaThrownExceptions(string value) {
            this.value = value;
        }
    }
}

namespace com.ms.vjsharp.lang {
    /// <summary>
    /// The java.lang.Object members that J# classes reach through static helpers.
    /// </summary>
    public sealed class ObjectImpl {
        /// <summary>
        /// Java's Object.toString: the class name, '@', then the hash code in hex.
        /// </summary>
        public static string jloToString(object item) {
            return item.GetType().FullName + "@" + ((uint)item.GetHashCode()).ToString("x");
        }

        /// <summary>
        /// Java's Object.clone check: an object whose class is not Cloneable may not be cloned.
        /// </summary>
        public static void clone(object item) {
            if (!(item is java.lang.Cloneable)) {
                throw new java.lang.CloneNotSupportedException(item.GetType().FullName);
            }
        }
    }

    public sealed class StringImpl {
        /// <summary>
        /// Java's String.getBytes(begin, end, dst, dstBegin): copies chars begin..end-1, keeping the
        /// low eight bits of each.
        /// </summary>
        public static void getBytes(string text, int begin, int end, sbyte[] target, int targetBegin) {
            for (int i = begin; i < end; i++) {
                target[targetBegin + i - begin] = (sbyte)text[i];
            }
        }
    }
}

// Imported by the J# files and nothing used from them: each holds one internal marker only, since a
// namespace with no type is not seen from another assembly.
namespace com.ms.com {
    internal sealed class ImportedOnly { }
}

namespace com.ms.win32 {
    internal sealed class ImportedOnly { }
}
