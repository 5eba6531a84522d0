/*
 * Describes the settings a virtual keyboard control exposes: modifier and lock states, colors,
 * fonts and sizes for drawing its buttons, and switches for which button groups and background
 * appear. Every member is a read-write property, so a host can read the current modifier states
 * and also set them, and an implementing control must accept assignments to all of them. The
 * interface has no access modifier, so it is internal to its assembly.
 */
using System.Drawing;

namespace LanviRix.Forms.Controls.VirtualKeyboard
{
    interface iVirtualKeyboard
    {
        bool CapsLockState
        {
            get;
            set;
        }

        bool NumLockState
        {
            get;
            set;
        }

        bool ShiftState
        {
            get;
            set;
        }

        bool CtrlState
        {
            get;
            set;
        }

        bool AltState
        {
            get;
            set;
        }

        System.Drawing.Color BeginGradientColor
        {
            get;
            set;
        }

        System.Drawing.Color EndGradientColor
        {
            get;
            set;
        }

        System.Drawing.Color ColorPressedState
        {
            get;
            set;
        }

        System.Drawing.Color FontColor
        {
            get;
            set;
        }

        System.Drawing.Color FontColorSpecialKey
        {
            get;
            set;
        }

        System.Drawing.Font LabelFont
        {
            get;
            set;
        }

        System.Drawing.Font LabelFontSpecialKey
        {
            get;
            set;
        }

        System.Drawing.Color ButtonBorderColor
        {
            get;
            set;
        }

        int ShadowShift
        {
            get;
            set;
        }

        int ButtonRectRadius
        {
            get;
            set;
        }

        System.Drawing.Color BackgroundColor
        {
            get;
            set;
        }

        System.Drawing.Color ShadowColor
        {
            get;
            set;
        }

        System.Drawing.Color BorderColor
        {
            get;
            set;
        }

        /// <summary>
        /// IsNumeric and the Show flags are independent booleans, and nothing in this interface
        /// ties them together. How they combine is left to the implementation.
        /// </summary>
        bool IsNumeric
        {
            get;
            set;
        }

        bool ShowNumericButtons
        {
            get;
            set;
        }

        bool ShowFunctionButtons
        {
            get;
            set;
        }

        bool ShowBackground
        {
            get;
            set;
        }
    }
}
