/*
 * Declares the action kinds and approach kinds as enums. The upper-case ActionType names and
 * ApproachType.NoApproach are aliases that share the values of earlier members, so each alias
 * compares equal to its matching member.
 */
using System;

namespace CommonClasses
{
    /// <summary>
    /// Action type list
    /// </summary>
    public enum ActionType
    {
        None = 0,
        Move = 1,
        Copy = 2,
        Scale = 3,
        Offset = 4,
        Trim = 5,
        Fillet = 6,
        Chamfer = 7,
        Rotate = 8,
        Mirror = 9,
        PickUpFromBackground = 10,
        MOVE = Move,
        COPY = Copy,
        SCALE = Scale,
        OFFSET = Offset,
        FILLET = Fillet,
        ROTATE = Rotate,
        MIRROR = Mirror,
        COPY_ELEMENT_FROM_BACKGROUND = PickUpFromBackground,
    }
    public enum ApproachType
    {
        None = 0,
        Linear_Tangent = 1,
        Linear_Normal = 2,
        Arc_Tangent = 3,
        NoApproach = None
    }
}
