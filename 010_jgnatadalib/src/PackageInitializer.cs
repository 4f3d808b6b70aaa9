/*
 * Provides one initialization routine per array element type. Each sets every slot of an array,
 * whose logical bounds are firstIndex..lastIndex, to null. The numbered suffixes only tell the
 * element types apart, and the bodies are identical. The constructor and _elabs do nothing.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public sealed class PackageInitializer {

        public PackageInitializer() {
        }

        public static void _elabs() {
        }

        /// <summary>
        /// Logical index _i_ maps to slot _i_ - firstIndex, so bounds 3..5 clear slots 0, 1 and 2.
        /// If lastIndex is below firstIndex nothing happens. The array needs at least lastIndex -
        /// firstIndex + 1 slots, or indexing throws.
        /// </summary>
        public static void _init_proc(SlotRecordOne[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordTwo arrays; bounds 1..1 clear only slot 0.
        /// </summary>
        public static void _init_proc__2(SlotRecordTwo[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordThree arrays. Slots beyond lastIndex - firstIndex are left
        /// as they were.
        /// </summary>
        public static void _init_proc__3(SlotRecordThree[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordFour arrays. Equal bounds clear exactly one slot.
        /// </summary>
        public static void _init_proc__4(SlotRecordFour[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordFive arrays. Only the distance between the bounds matters,
        /// so bounds 10..12 and 0..2 clear the same three slots.
        /// </summary>
        public static void _init_proc__5(SlotRecordFive[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordSix arrays.
        /// </summary>
        public static void _init_proc__6(SlotRecordSix[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Clears ShortRangeArray references only. Any arrays they pointed to are not touched.
        /// </summary>
        public static void _init_proc__7(ShortRangeArray[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Clears ShortRangeVector references only, leaving the objects they referred to as they
        /// are.
        /// </summary>
        public static void _init_proc__8(ShortRangeVector[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordSeven arrays.
        /// </summary>
        public static void _init_proc__9(SlotRecordSeven[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordEight arrays.
        /// </summary>
        public static void _init_proc__10(SlotRecordEight[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordNine arrays.
        /// </summary>
        public static void _init_proc__11(SlotRecordNine[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordTen arrays.
        /// </summary>
        public static void _init_proc__12(SlotRecordTen[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordEleven arrays.
        /// </summary>
        public static void _init_proc__13(SlotRecordEleven[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordTwelve arrays.
        /// </summary>
        public static void _init_proc__14(SlotRecordTwelve[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordThirteen arrays.
        /// </summary>
        public static void _init_proc__15(SlotRecordThirteen[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        /// <summary>
        /// Same clearing for SlotRecordFourteen arrays. A negative firstIndex works as long as the
        /// difference of the bounds fits the array.
        /// </summary>
        public static void _init_proc__16(SlotRecordFourteen[] items, int firstIndex, int lastIndex) {
            for (int _i_ = firstIndex; _i_ <= lastIndex; _i_ = _i_ + 1) {
                items[_i_ - firstIndex] = null;
            }
        }

        [JavaFlags(32768)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(32772)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
