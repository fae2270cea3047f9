/*
 * Passes its arguments to the base class constructor, then calls Init to load the device's
 * settings.
 */
using System;

using DynamicProperty;
using ElviZa;

namespace Motionnet
{
    public partial class A122 : AI
    {
        public AIEEPROM AIE;

        public A122(IMNet m, UInt16 no, UInt16 r, UInt16 ip, eSlaveType type)
            : base(m, no, r, ip, type)
        {
            Init();
        }
    }
}
