/*
 * Checks how ViewUtility turns WinForms mouse and key events into InputEvent objects passed to
 * View3d handlers. Each handler stores the event it received in the view's native object under the
 * handler's own name, and Received reads it back. Covered are the click position, which button,
 * modifier keys, wheel delta scaled by the wheel speed, key codes, and the ESC check. Input for a
 * null view must not throw. Buttons other than left, right and middle must reach no handler.
 */
using System;
using System.Windows.Forms;
using Store = PellaRel.API.Store;
using PellaRel.Platform;
using Xunit;

namespace PellaRel.Tests
{
    public unsafe class InputTests
    {
        /// <summary>
        /// A new view per test instance keeps handler slots empty until an event arrives;
        /// OnlyLeftRightAndMiddleButtonsReachTheView relies on that.
        /// </summary>
        private readonly View3d view = new View3d((PellaRel.API.View3d*)Store.New(null));

        /// <summary>
        /// Null when the named handler has not run on this view.
        /// </summary>
        private void* Received(string handler)
        {
            return (void*)Store.Get<IntPtr>(view.GetImpl(), handler);
        }

        [Fact]
        public void MouseAndKeyInputReachTheViewsHandlers()
        {
            // Left press at (10, 20) with Control held: the position is kept, and only the
            // left-button and Ctrl flags are set.
            ViewUtility.OnMouseDownEvent(view, new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0), Keys.Control);
            void* down = Received("OnLButtonDown");
            Assert.Equal(10, Store.Get<Vector2>(down, "MousePosition").X);
            Assert.Equal(20, Store.Get<Vector2>(down, "MousePosition").Y);
            Assert.True(Store.Get<bool>(down, "LButtonDown"));
            Assert.True(Store.Get<bool>(down, "CtrlKeyDown"));
            Assert.False(Store.Get<bool>(down, "ShiftKeyDown"));

            ViewUtility.OnMouseUpEvent(view, new MouseEventArgs(MouseButtons.Right, 1, 3, 4, 0), Keys.None);
            // The RButtonDown flag is true even for the release event.
            Assert.True(Store.Get<bool>(Received("OnRButtonUp"), "RButtonDown"));

            ViewUtility.OnMouseMoveEvent(view, new MouseEventArgs(MouseButtons.None, 0, 5, 6, 0), Keys.Shift);
            void* move = Received("OnMouseMove");
            Assert.True(Store.Get<bool>(move, "ShiftKeyDown"));
            // A move with no buttons carries Shift but no button flag.
            Assert.False(Store.Get<bool>(move, "LButtonDown"));

            // The speed is static, so it is put back to 1.0 at once: 120 × 0.5 = 60.
            ViewUtility.SetMouseWheelSpeed(0.5f);
            ViewUtility.OnMouseWheelEvent(view, new MouseEventArgs(MouseButtons.None, 0, 7, 8, 120), Keys.Alt);
            ViewUtility.SetMouseWheelSpeed(1.0f);
            Assert.Equal(60, Store.Get<int>(Received("OnMouseWheel"), "Delta"));
            Assert.True(Store.Get<bool>(Received("OnMouseWheel"), "AltKeyDown"));

            ViewUtility.OnKeyDownEvent(view, new KeyEventArgs(Keys.A), Keys.None);
            Assert.Equal((int)Keys.A, Store.Get<int>(Received("OnKeyDown"), "Key"));
            // Reads whichever event OnKeyDown received last, so A reports false and the following
            // Escape reports true.
            Assert.False(new InputEvent((PellaRel.API.InputEvent*)Received("OnKeyDown")).IsKeyESC());
            ViewUtility.OnKeyDownEvent(view, new KeyEventArgs(Keys.Escape), Keys.None);
            Assert.True(new InputEvent((PellaRel.API.InputEvent*)Received("OnKeyDown")).IsKeyESC());
            ViewUtility.OnKeyUpEvent(view, new KeyEventArgs(Keys.B), Keys.None);
            Assert.Equal((int)Keys.B, Store.Get<int>(Received("OnKeyUp"), "Key"));
            ViewUtility.OnKeyPressEvent(view, new KeyPressEventArgs('x'), Keys.None);
            // Key presses go to OnChar, and the character code is stored in Key: 'x' compares as
            // 120.
            Assert.Equal('x', Store.Get<int>(Received("OnChar"), "Key"));
        }

        [Fact]
        public void InputForANullViewIsIgnored()
        {
            // Passing is simply not throwing.
            ViewUtility.OnMouseDownEvent(null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0), Keys.None);
            ViewUtility.OnKeyPressEvent(null, new KeyPressEventArgs('x'), Keys.None);
        }

        [Fact]
        public void OnlyLeftRightAndMiddleButtonsReachTheView()
        {
            ViewUtility.OnMouseDownEvent(view, new MouseEventArgs(MouseButtons.XButton1, 1, 1, 1, 0), Keys.None);
            // XButton1 must leave all three button-down slots null.
            Assert.True(Received("OnLButtonDown") == null && Received("OnRButtonDown") == null && Received("OnMButtonDown") == null);
            ViewUtility.OnMouseDownEvent(view, new MouseEventArgs(MouseButtons.Middle, 1, 1, 1, 0), Keys.None);
            Assert.True(Store.Get<bool>(Received("OnMButtonDown"), "MButtonDown"));
        }
    }
}
