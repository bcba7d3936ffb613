/*
 * Converts USBRotation values to and from strings through the base EnumConverter.
 */
using System;
using System.ComponentModel;

namespace SolleLor
{
    [Serializable]
    public class USBRotationConverter : EnumConverter
    {
        public USBRotationConverter()
            : base(typeof(USBRotation))
        {
        }
    }
}
