/*
 * Holds a pair of signed byte bounds that can be copied into an existing or newly allocated
 * instance.
 */
using System;

namespace jgnat.adalib
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class SByteRange : java.io.Serializable
    {
        public sbyte Low;
        public sbyte high;
        public SByteRange() { }
        /// <summary>
        /// Reuses target when given, else allocates; a null source returns null and leaves target
        /// unchanged, so callers must use the return value.
        /// </summary>
        public static jgnat.adalib.SByteRange _deep_copy(jgnat.adalib.SByteRange target, jgnat.adalib.SByteRange source)
        {
            if (source == null)
            {
                return null;
            }
            jgnat.adalib.SByteRange copy;
            if ((copy = target) == null)
            {
                copy = new jgnat.adalib.SByteRange();
            }
            copy.Low = source.Low;
            copy.high = source.high;
            return copy;
        }
        public virtual SByteRange _deep_clone()
        {
            // A null target forces a new instance independent of this one.
            return jgnat.adalib.SByteRange._deep_copy(null, this);
        }
        [com.ms.vjsharp.cor.JavaFlags(32768)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [com.ms.vjsharp.cor.JavaFlags(32772), com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone()
        {
            // The clone call's result is discarded; base.MemberwiseClone supplies the returned
            // shallow copy.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
