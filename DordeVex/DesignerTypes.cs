/*
 * Declares three int-backed option enums numbered from zero: six alignment directions, three
 * reactions to a group resize and three text-fitting modes.
 */
namespace DordeVex {
    using Singletons;
    using System.Windows.Forms;

    public enum AlignObjectType : int {

        Right = 0,

        Center = 1,

        Left = 2,

        Top = 3,

        Middle = 4,

        Bottom = 5,
    }

    public enum OnGroupResize : int {

        Move = 0,

        Resize = 1,

        Nothing = 2,
    }

    public enum TextAdjustment : int {

        None = 0,

        DeformToBox = 1,

        SizeToBox = 2,
    }
}
