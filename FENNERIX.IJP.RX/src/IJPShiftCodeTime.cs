/*
 * Keeps a time of day as one count of minutes since midnight, with hour and minute views,
 * wrap-around arithmetic and ordering. The Hour and Minute setters rebuild the count from the new
 * part and the current other part, so setting one keeps the other. CompareTo, Equals and every
 * comparison operator read the stored count directly.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("77EFCB1D-FAB6-400a-A230-4783C37A629A")]
    public class IJPShiftCodeTime : IIJPShiftCodeTime, IComparable
    {
        public const byte MaxHour = 23;
        public const byte MinHour = 0;
        public const byte MaxMinute = 59;
        public const byte MinMinute = 0;
        /// <summary>
        /// Minutes since midnight, held in 0..1439 by the setters and AddMinutes; for example 7:30
        /// is 450.
        /// </summary>
        private ushort minutes;

        /// <summary>
        /// Orders by the minute count and returns -1, 0 or 1; a null or an object of another type
        /// throws instead of being ordered.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (null == obj) {
                throw new ArgumentNullException();
            }
            if (false == (obj is IJPShiftCodeTime)) {
                throw new ArgumentException();
            }

            IJPShiftCodeTime compObj = (IJPShiftCodeTime)obj;
            int result = 0;

            if (this.minutes < compObj.minutes) {
                result = -1;
            } else if (this.minutes > compObj.minutes) {
                result = 1;
            }
            return result;
        }

        public byte Hour
        {
            get
            {
                // Integer division gives the hour: 450 / 60 is 7.
                return (byte)(minutes / 60);
            }
            set
            {
                if (MinHour > value || MaxHour < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Minute is read before the field is overwritten, so setting Hour 9 on 7:30 gives
                // 540 + 30 = 570 and keeps the 30.
                this.minutes = (ushort)(value * 60 + Minute);
            }
        }

        public byte Minute
        {
            get
            {
                return (byte)(minutes % 60);
            }
            set
            {
                if (MinMinute > value || MaxMinute < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Keeps the hour the same way: setting Minute 5 on 7:30 gives 420 + 5 = 425.
                this.minutes = (ushort)(Hour * 60 + value);
            }
        }

        public void AddHours(int hours)
        {
            // Negative hours move the time backwards and wrap through midnight, as AddMinutes
            // does.
            this.AddMinutes(hours * 60);
        }

        public void AddMinutes(int minutes)
        {
            // The C# remainder keeps the sign of the dividend, so a negative sum stays negative
            // here: 30 + (-90) gives -60.
            int retVal = (this.minutes + minutes) % (24 * 60);
            if (0 > retVal) {
                // Adding a full day brings the value into range: -60 + 1440 = 1380, which is
                // 23:00.
                retVal += 24 * 60;
            }
            this.minutes = (ushort)retVal;
        }

        public override bool Equals(object obj)
        {
            bool result = false;
            if (null == obj) {
                result = false;
            } else if (GetType() != obj.GetType()) {
                result = false;
            } else if (this.minutes == ((IJPShiftCodeTime)obj).minutes) {
                result = true;
            }
            return result;
        }

        public static bool operator ==(IJPShiftCodeTime x, IJPShiftCodeTime y)
        {
            bool result = false;
            // The casts to object compare references, which covers two nulls and the same instance
            // before Equals is called.
            if ((object)x == (object)y) {
                result = true;
            } else if (null != (object)x) {
                // Here x is not null and y may be; Equals returns false for a null y.
                result = x.Equals(y);
            }
            return result;
        }

        public static bool operator >(IJPShiftCodeTime x, IJPShiftCodeTime y)
        {
            bool result = false;

            // Two nulls give true here and in >=, < and <=, while a single null gives false.
            if (null == x && null == y) {
                return true;
            }
            if (null != x && null != y) {
                result = (x.minutes > y.minutes);
            }

            return result;
        }

        public static bool operator >=(IJPShiftCodeTime x, IJPShiftCodeTime y)
        {
            bool result = false;

            if (null == x && null == y) {
                return true;
            }
            if (null != x && null != y) {
                result = (x.minutes >= y.minutes);
            }

            return result;
        }

        public static bool operator !=(IJPShiftCodeTime x, IJPShiftCodeTime y)
        {
            return !(x == y);
        }

        public static bool operator <(IJPShiftCodeTime x, IJPShiftCodeTime y)
        {
            bool result = false;

            if (null == x && null == y) {
                result = true;
            } else if (null != x && null != y) {
                result = (x.minutes < y.minutes);
            }

            return result;
        }

        public static bool operator <=(IJPShiftCodeTime x, IJPShiftCodeTime y)
        {
            bool result = false;

            if (null == x && null == y) {
                return true;
            }
            if (null != x && null != y) {
                result = (x.minutes <= y.minutes);
            }

            return result;
        }
    }
}
