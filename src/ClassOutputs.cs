/*
 * Describes one output by kind, device and channel, plus a name and visibility flag, and sorts and
 * matches outputs on those three keys only.
 */
using System;

namespace Multiconfig {
    public class ClassOutputs: IComparable {
        public string Name;
        public OutType Type;
        public int Channel;
        public int Device;
        public bool Visible;

        /// <summary>
        /// Declaration order sets the sort order: Wired, then Wireless, then Group.
        /// </summary>
        public enum OutType { Wired, Wireless, Group };

        public ClassOutputs() {
            Name = "";
            Type = OutType.Wired;
            Channel = 0;
            Device = 0;
            Visible = true;
        }

        public ClassOutputs(int dev, int ch, OutType type, string name) {
            Name = name;
            Type = type;
            Channel = ch;
            Device = dev;
            Visible = true;
        }

        /// <summary>
        /// Null sorts before this output, and a non-output throws.
        /// </summary>
        public int CompareTo(object obj) {
            if (obj == null) return 1;

            ClassOutputs otrOut = obj as ClassOutputs;
            if (otrOut != null) {
                // Example: two Wired outputs on device 1 with channels 3 and 5 tie on kind and
                // device, so channel 3 sorts first.
                int compareRes = Type.CompareTo(otrOut.Type);
                if (compareRes != 0) return compareRes;
                compareRes = Device.CompareTo(otrOut.Device);
                if (compareRes != 0) return compareRes;
                return Channel.CompareTo(otrOut.Channel);
            }
            else
                throw new ArgumentException("Object is not a Output");

        }

        /// <summary>
        /// Uses the same keys as CompareTo, and null gives false.
        /// </summary>
        public override bool Equals(object obj) {
            return ((obj is ClassOutputs) && (((ClassOutputs)obj).Device == Device) && (((ClassOutputs)obj).Channel == Channel) && (((ClassOutputs)obj).Type == Type));
        }
    }
}
