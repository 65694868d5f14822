/*
 * Checks that engine callbacks reach managed subclasses. Selection and mouse-position events reach
 * a live EventListener but not one disposed beforehand. Exit on a CustomEditor subclass runs its
 * OnExitEvent override. IGES and STEP readers report shapes and face colors to an
 * ITopoShapeReaderContext through the object returned by its GetContext. The nested subclasses
 * only record what they receive, so each assertion compares counts or sequences.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PellaRel.Exchange;
using PellaRel.Platform;
using Xunit;
using Native = PellaRel.API;
using Store = PellaRel.API.Store;

namespace PellaRel.Tests
{
    public unsafe class EventTests
    {
        /// <summary>
        /// Keeps the highlight-mode flag of each selection change and each world mouse position in
        /// arrival order, so assertions can check both order and count.
        /// </summary>
        private class RecordingListener : EventListener
        {
            public readonly List<bool> Selections = new List<bool>();
            public readonly List<Vector3> Positions = new List<Vector3>();
            public override void OnSelectionChanged(SelectionChangeArgs args) { Selections.Add(args.IsHighlightMode()); }
            public override void OnMousePositionChanged(Vector3 worldPos) { Positions.Add(worldPos); }
        }

        private class RecordingEditor : CustomEditor
        {
            public int Exits;
            public override void OnExitEvent() { Exits++; }
        }

        /// <summary>
        /// Counts each shape kind and keeps face colors as packed RGBA ints, so one list comparison
        /// covers all four channels.
        /// </summary>
        private class CountingContext : ITopoShapeReaderContext
        {
            public int Faces, Edges, Points, Solids;
            public readonly List<int> FaceColors = new List<int>();
            public override void OnFace(TopoShape shape) { Faces++; }
            public override void OnEdge(TopoShape shape) { Edges++; }
            public override void OnPoint(TopoShape shape) { Points++; }
            public override void OnSolid(TopoShape shape) { Solids++; }
            public override void OnSetFaceColor(ColorValue clr) { FaceColors.Add(clr.ToRGBA()); }
        }

        [Fact]
        public void ListenersHearSelectionAndMousePositionUntilDisposed()
        {
            Renderer renderer = new Renderer((Native.Renderer*)Store.New(null));
            View3d view = new View3d((Native.View3d*)Store.New(null));
            RecordingListener listener = new RecordingListener();
            // Disposed before any event fires; its lists must stay empty afterwards, which shows
            // Dispose detaches it.
            RecordingListener disposed = new RecordingListener();
            disposed.Dispose();

            // These three calls produce the asserted sequence true, false, false: only the
            // highlight arrives in highlight mode.
            renderer.Highlight(10, 20);
            renderer.Select(true);
            renderer.ClearSelection();
            // Client point (30, 40) is expected back as world position (30, 40, 0).
            ViewUtility.OnMouseMoveEvent(view, new MouseEventArgs(MouseButtons.None, 0, 30, 40, 0), Keys.None);

            Assert.Equal(new[] { true, false, false }, listener.Selections);
            Assert.Equal(new[] { 30.0, 40.0, 0.0 }, new[] { listener.Positions[0].X, listener.Positions[0].Y, listener.Positions[0].Z });
            // An InputEvent built with no arguments, sent straight to the view, gives a second
            // position with X and Y of 0.
            view.OnMouseMove(new InputEvent());
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { listener.Positions[1].X, listener.Positions[1].Y });
            Assert.Empty(disposed.Selections);
            Assert.Empty(disposed.Positions);
            listener.Dispose();
        }

        [Fact]
        public void ExitEndsACustomEditorInItsExitEvent()
        {
            RecordingEditor editor = new RecordingEditor();
            // Gives the editor's native object one child, so RemoveAllTempNodes has something to
            // remove.
            Store.Children(editor.GetImpl()).Add((IntPtr)Store.New(null));
            editor.RemoveAllTempNodes();
            Assert.Empty(Store.Children(editor.GetImpl()));

            // Exits of 1 shows the call dispatches into the override exactly once.
            editor.Exit(0);
            Assert.Equal(1, editor.Exits);
            // A plain CustomEditor with no override must also accept Exit without throwing.
            new CustomEditor((Native.CustomEditor*)Store.New(null)).Exit(0);
        }

        [Fact]
        public void AnOlderReaderContextReceivesTheReadersCalls()
        {
            string path = System.IO.Path.GetTempFileName();
            try
            {
                CountingContext context = new CountingContext();
                File.WriteAllText(path, ImportTests.IgesRedFaceLinePoint);
                // The reader gets the object from GetContext, not CountingContext itself; the
                // counts show its calls still reach the overrides.
                Assert.True(new IgesReader().Read(path, context.GetContext()));
                File.WriteAllText(path, ImportTests.StepSolidOfTwoFaces);
                Assert.True(new StepReader().Read(path, context.GetContext()));
                // The counters are managed fields, so they stay readable after Dispose.
                context.Dispose();

                // Totals over both reads: the two files together produced exactly one call of each
                // kind.
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { context.Faces, context.Edges, context.Points, context.Solids });
                // The IGES face entry carries color number 2, which is expected back as
                // ColorValue.RED.
                Assert.Equal(new[] { ColorValue.RED.ToRGBA() }, context.FaceColors);
            }
            finally
            {
                // Runs even when an assertion fails, so the temp file is always removed.
                File.Delete(path);
            }
        }
    }
}
