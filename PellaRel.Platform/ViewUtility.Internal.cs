/*
 * Converts Windows Forms mouse and keyboard events into native-backed InputEvent objects and sends
 * each to the matching handler on a View. Every handler follows the same path: do nothing for a
 * null view, build a fresh InputEvent, copy the pointer position or key code, set the Ctrl, Alt
 * and Shift flags from the separately passed Keys mask, then call the one View method that fits.
 * The only shared state is the static wheel multiplier. The wheel handler reads it, and the get
 * and set pair exposes it, so a change applies to every later wheel event on any view.
 */
using PellaRel.Foundation;
using System.Windows.Forms;

namespace PellaRel.Platform
{
    /// <summary>
    /// Holds only static members, and no handler keeps anything between events except the wheel
    /// multiplier.
    /// </summary>
    internal class ViewUtility
    {
        #region Mouse event handling

        /// <summary>
        /// A press reaches the view only when Button is exactly Left, Right or Middle. XButton1,
        /// XButton2 or a combined value such as Left|Right match none of the equality checks, so
        /// the built event is discarded.
        /// </summary>
        public static void OnMouseDownEvent(View pView, MouseEventArgs @event, Keys keys)
        {
            // With a null view the whole call is a no-op, and no InputEvent is allocated.
            if (pView != null)
            {
                // A new InputEvent is created for every call, so no flags carry over from an
                // earlier event.
                InputEvent input = new InputEvent();
                input.SetMousePosition(new Vector2(@event.X, @event.Y));

                // MouseEventArgs carries no modifier state, so this caller-supplied mask is the
                // only source. Any mask with the Control bit set counts, for example Keys.Control
                // | Keys.A.
                if (((keys & Keys.Control) != Keys.None))
                {
                    input.SetCtrlKeyDown();
                }

                if (((keys & Keys.Alt) != Keys.None))
                {
                    input.SetAltKeyDown();
                }

                if (((keys & Keys.Shift) != Keys.None))
                {
                    input.SetShiftKeyDown();
                }

                if (@event.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                    pView.OnLButtonDown(input);
                }
                else if (@event.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                    pView.OnRButtonDown(input);
                }
                else if (@event.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                    pView.OnMButtonDown(input);
                }
            }
        }

        /// <summary>
        /// Builds the event exactly as the press handler does, using the same Down setters; only
        /// the View methods called differ.
        /// </summary>
        public static void OnMouseUpEvent(View pView, MouseEventArgs @event, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                input.SetMousePosition(new Vector2(@event.X, @event.Y));

                if (((keys & Keys.Control) != Keys.None))
                {
                    input.SetCtrlKeyDown();
                }

                if (((keys & Keys.Alt) != Keys.None))
                {
                    input.SetAltKeyDown();
                }

                if (((keys & Keys.Shift) != Keys.None))
                {
                    input.SetShiftKeyDown();
                }

                if (@event.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                    pView.OnLButtonUp(input);
                }
                else if (@event.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                    pView.OnRButtonUp(input);
                }
                else if (@event.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                    pView.OnMButtonUp(input);
                }
            }
        }

        /// <summary>
        /// Every move is forwarded, including hover with no button held. A button flag is set only
        /// when Button is exactly one of the three buttons, so a Left|Right drag arrives with no
        /// button flag.
        /// </summary>
        public static void OnMouseMoveEvent(View pView, MouseEventArgs @event, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                input.SetMousePosition(new Vector2(@event.X, @event.Y));

                if (((keys & Keys.Control) != Keys.None))
                {
                    input.SetCtrlKeyDown();
                }

                if (((keys & Keys.Alt) != Keys.None))
                {
                    input.SetAltKeyDown();
                }

                if (((keys & Keys.Shift) != Keys.None))
                {
                    input.SetShiftKeyDown();
                }

                if (@event.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                }
                else if (@event.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                }
                else if (@event.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                }

                // Sits outside the button checks, so drags and plain moves both reach the same
                // OnMouseMove.
                pView.OnMouseMove(input);
            }
        }

        /// <summary>
        /// Process-wide multiplier for wheel deltas. It starts at 1.0, which leaves the reported
        /// delta as it is.
        /// </summary>
        static float s_ZoomSpeed = 1.0f;

        public static float GetMouseWheelSpeed()
        {
            return s_ZoomSpeed;
        }
        /// <summary>
        /// Any float is accepted, and the next OnMouseWheelEvent call uses it.
        /// </summary>
        public static void SetMouseWheelSpeed(float speed)
        {
            s_ZoomSpeed = speed;
        }

        /// <summary>
        /// Besides the scaled delta, the event carries the position, the modifiers and any single
        /// held button, so the view can tell Ctrl+wheel apart from a plain wheel turn.
        /// </summary>
        public static void OnMouseWheelEvent(View pView, MouseEventArgs @event, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }

                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }

                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }

                input.SetMousePosition(new Vector2(@event.X, @event.Y));

                if (@event.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                }
                else if (@event.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                }
                else if (@event.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                }

                // The float multiplier is widened to double for the product, then cast to int,
                // which truncates toward zero. For example, speed 0.25 with delta -120 gives -30,
                // and speed 0.005 with delta 120 gives about 0.6, which becomes 0.
                double wheel = @event.Delta;
                input.SetDelta((int)(s_ZoomSpeed * wheel));

                pView.OnMouseWheel(input);
            }
        }
        #endregion

        #region Keyboard event handling
        /// <summary>
        /// KeyValue is the key code without modifier bits, so Shift+A and A both give 65. Only the
        /// Shift flag tells them apart.
        /// </summary>
        public static void OnKeyDownEvent(View pView, KeyEventArgs @event, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }

                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }

                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }
                input.SetKey(@event.KeyValue);

                pView.OnKeyDown(input);
            }
        }

        /// <summary>
        /// Carries the same fields as key down. Here the key is set before the modifier flags, and
        /// then OnKeyUp receives the event.
        /// </summary>
        public static void OnKeyUpEvent(View pView, KeyEventArgs @event, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                input.SetKey(@event.KeyValue);

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }

                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }

                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }

                pView.OnKeyUp(input);
            }
        }

        /// <summary>
        /// Uses the translated character rather than the key code, so Shift+A sends 'A' (65) and A
        /// alone sends 'a' (97), and the result goes to OnChar.
        /// </summary>
        public static void OnKeyPressEvent(View pView, KeyPressEventArgs @event, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                // The char widens implicitly to its UTF-16 code unit as an int.
                input.SetKey(@event.KeyChar);

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }

                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }

                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }

                pView.OnChar(input);
            }
        }
        #endregion
    }
}
