/*
 * A date and time split into integer fields and tagged local or UTC, which can also hold a
 * duration built from a TimeSpan.
 */
using System;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TimeData
    {
        public enum TimeType
        {
            Local,
            UTC
        }

        [ProtoMember(1)]public TimeType Config { get; set; }
        [ProtoMember(2)]public int Year { get; set; }
        [ProtoMember(3)]public int Month { get; set; }
        [ProtoMember(4)]public int Day { get; set; }
        [ProtoMember(5)]public int Hour { get; set; }
        [ProtoMember(6)]public int Minute { get; set; }
        [ProtoMember(7)]public int Second { get; set; }
        [ProtoMember(8)]public bool convertToUTC { get; set; }

        /// <summary>
        /// Declaring the TimeSpan constructor removes C#'s implicit default one, so this empty
        /// constructor keeps new TimeData() available.
        /// </summary>
        public TimeData()
        {
        }

        /// <summary>
        /// A time given as a span: its days, hours, minutes and seconds; no year or month.
        /// </summary>
        public TimeData(TimeSpan span)
        {
            // Days is the whole day count and can exceed 31: 40 days and 3 hours give Day 40 and
            // Hour 3.
            Day = span.Days;
            Hour = span.Hours;
            Minute = span.Minutes;
            Second = span.Seconds;
        }
    }
}
