/*
 * Wraps native objects in their managed classes, calls setters, and reads the values back, either
 * through the wrapper's getters or straight from the native store by key. A match shows the
 * wrapper call reached the native object. Covered are the renderer and camera, scene nodes, styles
 * and texture, RenderableInstance properties, EntityGroup, curve and surface geometry built from
 * DXF shapes, Font, Application event loops, and UI commands. LoopListener answers the engine's
 * request to run a loop by waiting for that loop's exit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using PellaRel.Exchange;
using PellaRel.Platform;
using Xunit;
using Native = PellaRel.API;
using Store = PellaRel.API.Store;

namespace PellaRel.Tests
{
    // One use per wrapper area, through the wrappers onto the stand-in engine.
    public unsafe class WrapperTests
    {
        /// <summary>
        /// Creates a native object and casts it to T*; T must be unmanaged for the pointer type to
        /// be legal.
        /// </summary>
        private static T* New<T>() where T : unmanaged { return (T*)Store.New(null); }

        /// <summary>
        /// Keeps only the last edge and the last face reported; later ones overwrite earlier ones.
        /// </summary>
        private class ShapeCollector : TopoShapeReaderContext
        {
            public TopoShape Edge, Face;
            public override void OnEdge(TopoShape shape) { Edge = shape; }
            public override void OnFace(TopoShape shape) { Face = shape; }
        }

        // Runs each event loop as a host would, until the engine exits it, and answers the exit code.
        private class LoopListener : EventListener
        {
            /// <summary>
            /// Maps loop id to exit code; OnExitLoopEvent writes it and OnExecuteEventLoop reads
            /// it.
            /// </summary>
            private readonly Dictionary<int, int> exits = new Dictionary<int, int>();
            public override void OnExitLoopEvent(int loopId, int code) { exits[loopId] = code; }
            public override int OnExecuteEventLoop(int loopId)
            {
                // Waits up to 5000 ms. If no exit was recorded by then, the indexer on the next
                // line throws KeyNotFoundException.
                SpinWait.SpinUntil(() => exits.ContainsKey(loopId), 5000);
                return exits[loopId];
            }
        }

        [Fact]
        public void RendererAndCameraCallsReachTheEngine()
        {
            Native.Renderer* r = New<Native.Renderer>();
            Renderer renderer = new Renderer(r);
            renderer.Resize(0, 0, 800, 600);
            renderer.RequestDraw(1);
            renderer.SetDisplayMode(2);
            renderer.SetPickMode(4);
            // Resize is kept as one 4-tuple (x, y, width, height).
            Assert.Equal((0, 0, 800, 600), Store.Get<(int, int, int, int)>(r, "Resize"));
            Assert.Equal(1, Store.Get<int>(r, "RequestDraw"));
            Assert.Equal(2, renderer.GetDisplayMode());
            Assert.Equal(4, renderer.GetPickMode());

            Native.CameraOperator* c = New<Native.CameraOperator>();
            CameraOperator camera = new CameraOperator(c);
            camera.Zoom(-120);
            camera.Rotation(10, 20);
            // A negative zoom step is stored unchanged.
            Assert.Equal(-120, Store.Get<int>(c, "Zoom"));
            Assert.Equal((10, 20), Store.Get<(int, int)>(c, "Rotation"));
        }

        [Fact]
        public void SceneManagerHoldsAndClearsNodes()
        {
            Native.SceneManager* m = New<Native.SceneManager>();
            SceneManager scene = new SceneManager(m);
            SceneNode node = new SceneNode(New<Native.SceneNode>());
            GroupSceneNode group = new GroupSceneNode(New<Native.GroupSceneNode>());
            scene.AddNode(node);
            scene.AddNode(group);
            // Children keep the order of AddNode, and a group node is added like any other node.
            Assert.Equal(new[] { (IntPtr)node.GetImpl(), (IntPtr)group.GetImpl() }, Store.Children(m));

            node.SetVisible(true);
            node.SetRenderOrder(5);
            Assert.True(node.IsVisible());
            Assert.Equal(5, node.GetRenderOrder());

            scene.ClearNodes();
            scene.ClearSelection();
            Assert.Empty(Store.Children(m));
            // ClearSelection leaves a flag on the manager rather than changing the children.
            Assert.True(Store.Get<bool>(m, "ClearSelection"));
        }

        [Fact]
        public void StylesAndResourcesKeepTheirValues()
        {
            LineStyle line = new LineStyle(New<Native.LineStyle>());
            line.SetPatternStyle(2);
            line.SetColor(ColorValue.RED);
            FaceStyle face = new FaceStyle(New<Native.FaceStyle>());
            face.SetTransparent(true);
            SceneNode node = new SceneNode(New<Native.SceneNode>());
            node.SetLineStyle(line);
            node.SetFaceStyle(face);
            Assert.Equal(2, line.GetPatternStyle());
            // RED is stored as the integer triple (255, 0, 0).
            Assert.Equal((255, 0, 0), Store.Get<(int, int, int)>(line.GetImpl(), "Color"));
            Assert.True(face.IsTransparent());
            // The node holds pointers to the very style objects it was given.
            Assert.Equal((IntPtr)line.GetImpl(), Store.Get<IntPtr>(node.GetImpl(), "LineStyle"));
            Assert.Equal((IntPtr)face.GetImpl(), Store.Get<IntPtr>(node.GetImpl(), "FaceStyle"));

            Texture texture = new Texture(New<Native.Texture>());
            texture.SetRotation(0.5);
            texture.UpdateTransform();
            // GetRoation returns the value given to SetRotation.
            Assert.Equal(0.5, texture.GetRoation());
            Assert.True(Store.Get<bool>(texture.GetImpl(), "UpdateTransform"));
        }

        [Fact]
        public void RenderableInstancePropertiesReadWhatWasWritten()
        {
            RenderableInstance instance = new RenderableInstance(New<Native.RenderableInstance>());
            instance.Property_TypeId = 7;
            instance.Property_Position = new Vector3(1, 2, 3);
            instance.Property_Visible = true;
            instance.Property_NameColor = new ColorValue(0.0f, 1.0f, 0.0f);
            // TransformAnimator takes an IntPtr, not a typed native pointer.
            TransformAnimator animator = new TransformAnimator((IntPtr)New<Native.Animator>());
            instance.SetTransformAnimator(animator);

            Assert.Equal(7, instance.Property_TypeId);
            Vector3 p = instance.Property_Position;
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { p.X, p.Y, p.Z });
            Assert.True(instance.Property_Visible);
            // IsVisible agrees with the value written to Property_Visible.
            Assert.True(instance.IsVisible());
            Assert.Equal(1.0f, instance.Property_NameColor.G);
            Assert.Equal(animator.GetImpl(), Store.Get<IntPtr>(instance.GetImpl(), "TransformAnimator"));
        }

        [Fact]
        public void EntityGroupCountsItsShapesAndGeometryFollowsTheShapesKind()
        {
            EntityGroup group = new EntityGroup((IntPtr)Store.New(null));
            // AddTopoShape answers the new shape's index: 0 for the first and 1 for the second.
            Assert.Equal(0, group.AddTopoShape(new TopoShape(New<Native.TopoShape>())));
            Assert.Equal(1, group.AddTopoShape(new TopoShape(New<Native.TopoShape>())));
            Assert.Equal(2, group.Size());

            EntityType type = new EntityType(New<Native.EntityType>());
            type.Property_EntityGroup = group;
            // The property returns a wrapper over the same native group, so its Size follows the
            // group.
            Assert.Equal(group.GetImpl(), type.Property_EntityGroup.GetImpl());
            Assert.Equal(2, type.Property_EntityGroup.Size());

            group.Clear();
            Assert.Equal(0, group.Size());

            string path = System.IO.Path.GetTempFileName();
            // One LINE and one 3DFACE, so the collector receives one edge and one face.
            File.WriteAllText(path, "0\nSECTION\n2\nENTITIES\n0\nLINE\n8\n0\n0\n3DFACE\n8\n0\n0\nENDSEC\n0\nEOF\n");
            ShapeCollector shapes = new ShapeCollector();
            Assert.True(new DxfReader().Read(path, shapes, false));
            File.Delete(path);
            GeomeCurve curve = new GeomeCurve(New<Native.GeomeCurve>());
            Assert.True(curve.Initialize(shapes.Edge) && curve.IsValidGeomey());
            GeomeSurface surface = new GeomeSurface(New<Native.GeomeSurface>());
            // A surface rejects an edge: with || both calls must be false.
            Assert.False(surface.Initialize(shapes.Edge) || surface.IsValidGeomey());
            Assert.True(surface.Initialize(shapes.Face) && surface.IsValidGeomey());
        }

        [Fact]
        public void FontKeepsItsCharacterSize()
        {
            Font font = new Font(New<Native.Font>());
            font.SetCharWdith(8);
            font.SetCharHeight(16);
            Assert.Equal(8, font.GetCharWdith());
            Assert.Equal(16, font.GetCharHeight());
        }

        [Fact]
        public void ApplicationLoopAndUiCommandsReachTheEngine()
        {
            // The host listener is created before loops are exited and waited on, and is disposed
            // only after both waits.
            Application application = new Application(New<Native.Application>());
            LoopListener host = new LoopListener();
            Assert.True(application.Initialize());
            application.ExitEventLoop(3, true);
            // The exit is recorded before the wait, so the spin ends at once; the true or false
            // given to ExitEventLoop comes back from WaitForEventLoop.
            Assert.True(application.WaitForEventLoop(3));
            application.ExitEventLoop(4, false);
            Assert.False(application.WaitForEventLoop(4));
            host.Dispose();

            UiCommand command = new UiCommand(New<Native.UiCommand>());
            command.SetCheckable(true);
            UiToolBar bar = new UiToolBar(New<Native.UiToolBar>());
            bar.SetIconSize(24);
            bar.SetShowText(true);
            // The checkable flag, icon size and show-text flag read back what was set.
            Assert.True(command.GetCheckable());
            Assert.Equal(24, bar.GetIconSize());
            Assert.True(bar.IsShowText());
        }
    }
}
