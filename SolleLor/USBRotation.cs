/*
 * Declares four quarter-turn rotation settings numbered 0–3, tied to USBRotationConverter so
 * TypeDescriptor.GetConverter returns that converter for this type.
 */
namespace SolleLor {
    using Singletons;
    using System.Windows.Forms;

    [System.ComponentModel.TypeConverterAttribute(typeof(USBRotationConverter))]
    public enum USBRotation : int {

        USB_ROTATION_0 = 0,

        USB_ROTATION_90 = 1,

        USB_ROTATION_180 = 2,

        USB_ROTATION_270 = 3,
    }
}
