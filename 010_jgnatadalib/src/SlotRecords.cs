/*
 * Fourteen classes with no members of their own, so each has only the default parameterless
 * constructor and the members of object, and they are told apart only by their type.
 */
namespace jgnat.adalib {
    // The record types whose arrays PackageInitializer clears; they carry no components.
    public class SlotRecordOne { }
    public class SlotRecordTwo { }
    public class SlotRecordThree { }
    public class SlotRecordFour { }
    public class SlotRecordFive { }
    public class SlotRecordSix { }
    public class SlotRecordSeven { }
    public class SlotRecordEight { }
    public class SlotRecordNine { }
    public class SlotRecordTen { }
    public class SlotRecordEleven { }
    public class SlotRecordTwelve { }
    public class SlotRecordThirteen { }
    public class SlotRecordFourteen { }
}
