namespace ada {
    using System;

    /// <summary>
    /// Calendar. A time is a count of nanoseconds from the start of 1970, local time.
    /// </summary>
    public sealed class calendar_pkg {
        private const long nanoseconds_per_tick = 100;
        private const long nanoseconds_per_day = TimeSpan.TicksPerDay * nanoseconds_per_tick;
        private static readonly long epoch = new DateTime(1970, 1, 1).Ticks;

        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static long clock() {
            return to_time(DateTime.Now);
        }

        public static int year(long date) {
            return to_date(date).Year;
        }

        public static int month(long date) {
            return to_date(date).Month;
        }

        public static int day(long date) {
            return to_date(date).Day;
        }

        /// <summary>
        /// The time since midnight, in nanoseconds.
        /// </summary>
        public static long seconds(long date) {
            return (date % nanoseconds_per_day + nanoseconds_per_day) % nanoseconds_per_day;
        }

        /// <summary>
        /// The time seconds nanoseconds after midnight of the date.
        /// </summary>
        public static long time_of(int year, int month, int day, long seconds) {
            return to_time(new DateTime(year, month, day)) + seconds;
        }

        private static long to_time(DateTime date) {
            return (date.Ticks - epoch) * nanoseconds_per_tick;
        }

        private static DateTime to_date(long time) {
            return new DateTime(epoch + time / nanoseconds_per_tick);
        }
    }
}
