/*
 * Runs xUnit facts against the vision screen, its pane layouts, the operation store, the virtual
 * camera and the setting dialogs. The constructor and Dispose both call Reset, which deletes the
 * Config folder, makes Project reread its files, sets Chinese captions, drops the static screen
 * and the camera list, and creates fresh layouts. Each test instance also gets its own temp folder
 * for images, removed in Dispose. Tests reach private fields and handlers by reflection and call
 * Ui.Pump so controls lay out before their bounds or rendered pixels are read. Many tests set
 * Project.Instance.FromType before building C_KTvision, because the screen takes the saved layout
 * when it is constructed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ChoiceTech.Halcon.Control;
using HalconDotNet;
using Xunit;
using ZenviNo;

namespace Tests
{
    /// <summary>
    /// The vision screen, its layouts, the operation store and the cameras. Each test starts with
    /// a project read afresh, Chinese captions, no cameras, no Config folder and fresh layouts.
    /// </summary>
    public class VisionTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name keeps each test instance's image folder apart from every other one.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "vision-" + Guid.NewGuid().ToString("N"));

        public VisionTests()
        {
            // Reset runs before the folder is made, so each test starts from the same state
            // whatever an earlier test left behind.
            Reset();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Resetting again keeps what this test saved or set statically (config files,
            // c_KTvision1, cameras) from reaching the next test; Delete with true removes the
            // folder together with its images.
            Reset();
            Directory.Delete(folder, true);
        }

        static void Reset()
        {
            string config = Path.Combine(Configuration.Systempath, "Config");
            // Removing Config means later loads find none of the files an earlier test saved
            // there.
            if (Directory.Exists(config))
                Directory.Delete(config, true);
            // This must come before any Project.Instance use in the test, so the project is read
            // after the Config folder is gone.
            Ui.ForgetProject();
            Machine.language = Language.Zh;
            c_KTvisionTwo.c_KTvision1 = null;
            CamerProject.Instance.AcqDeviceList.Clear();
            // A disposed screen disposes the layout it held; a new one becomes M_instance.
            new C_OneImage();
            // Both layouts are built only for the side effect in the comment above; the objects
            // themselves are not kept.
            new C_FourImage();
        }

        /// <summary>
        /// Gives a blank image of the given size; tests recognise which image reached a window only
        /// by its width.
        /// </summary>
        static HImage Image(int width, int height) { return new HImage(new Bitmap(width, height)); }

        /// <summary>
        /// Writes a blank bitmap into the test folder and returns just the name, so callers can
        /// join it to the folder or point a camera at the folder.
        /// </summary>
        string SaveImage(string name, int width, int height)
        {
            using (var bmp = new Bitmap(width, height)) bmp.Save(Path.Combine(folder, name));
            return name;
        }

        static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a wrong field name fails here with
            // NullReferenceException, and a wrong T with InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ScreenStartsInTheSavedLayout()
        {
            // With Four, building c_KTvisionTwo sets the static c_KTvision1, whose panel then
            // holds only the four-pane layout.
            Project.Instance.FromType = FromType.Four;
            using (var form = new c_KTvisionTwo())
            {
                Assert.Same(C_FourImage.M_instance, c_KTvisionTwo.c_KTvision1.panel1.Controls.Cast<Control>().Single());
            }
            // With UN no layout is used, and the panel holds the screen's own window
            // hWindow_Final1.
            Project.Instance.FromType = FromType.UN;
            using (var screen = new C_KTvision())
                Assert.Same(screen.hWindow_Final1, screen.panel1.Controls.Cast<Control>().Single());
        }

        [Fact]
        public void ScreenCaptionsFollowTheSavedLanguage()
        {
            // Reset may have deleted this folder, so it is created first; the one line makes the
            // form read En instead of the Zh set in Reset.
            Directory.CreateDirectory(Path.GetDirectoryName(Configuration.FilePath));
            File.WriteAllText(Configuration.FilePath, "language=En");
            using (var form = new c_KTvisionTwo())
            {
                Assert.Equal("Vision Inspection", form.Text);
                Assert.Equal("Engineering", Field<Button>(c_KTvisionTwo.c_KTvision1, "btn_engineering").Text);
            }
        }

        [Fact]
        public void ShowimageRoutesToThePaneWithThatTag()
        {
            Project.Instance.FromType = FromType.SixT;
            var layout = new C_SixImaget();
            using (var screen = new C_KTvision())
            {
                // The first argument is the pane tag: "5" lands in hWindow_Final5 of the six-pane
                // layout, and pane 4 stays empty.
                screen.Showimage("5", "test", Image(40, 30), VisionOperate.Camermodel.runcthread);
                Assert.Equal(40, layout.hWindow_Final5.h_Image.Bitmap.Width);
                Assert.Null(layout.hWindow_Final4.h_Image);

                screen.mainUIOperate.ClearWindow(screen.panel1);
                Assert.Null(layout.hWindow_Final5.h_Image);

                // With UNbinding set, the image goes to the screen's own window although the
                // six-pane layout is still chosen; the width 20 tells it apart from the first
                // image.
                screen.UNbinding = true;
                screen.Showimage("5", "test", Image(20, 10), VisionOperate.Camermodel.runcthread);
                Assert.Equal(20, screen.hWindow_Final1.h_Image.Bitmap.Width);
            }
        }

        [Fact]
        public void ImageViewerShowsAnImageFileAndRefusesOtherFiles()
        {
            var viewer = new C_PImgeshow();
            // Imageshow returns true for a readable image and false for a file that has only the
            // .png name; the width 12 shows the file's image was loaded.
            Assert.True(viewer.Imageshow(Path.Combine(folder, SaveImage("a.png", 12, 9))));
            Assert.Equal(12, viewer.hWindow_Final1.h_Image.Bitmap.Width);
            File.WriteAllText(Path.Combine(folder, "b.png"), "no image");
            Assert.False(viewer.Imageshow(Path.Combine(folder, "b.png")));
        }

        [Fact]
        public void ResultTextIsDrawnInTheConfiguredColour()
        {
            Project.Instance.FromType = FromType.Nine;
            var layout = new C_NineImage();
            using (var screen = new C_KTvision())
            {
                c_KTvisionTwo.c_KTvision1 = screen;
                // OperateImnum 3 sends this step's text to pane 3 of the nine-pane layout, and its
                // OK colour comes from the "9画布-3窗口" entry.
                screen.cloneobject.visionOperates.Add(new VisionOperate { Operatename = "Hole", OperateImnum = 3, Showname = true });
                screen.cloneobject.operasetstr["9画布-3窗口"].m_operanameokcolor = "#123456";

                screen.mainUIOperate.SelectString(screen.panel1, 0, "OK");

                var texts = layout.hWindow_Final3.getHWindowControl().HalconWindow.Texts;
                // The result text takes the configured 0x123456, while the step name is drawn in
                // Lime; pane 1 gets no text at all.
                Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), texts.Single(t => t.Text == "OK").Color.ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), texts.Single(t => t.Text == "Hole").Color.ToArgb());
                Assert.Empty(layout.hWindow_Final1.getHWindowControl().HalconWindow.Texts);
            }
        }

        [Fact]
        public void OperationStoreFillsEveryKeyAndSurvivesSaveAndLoad()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(CloneObject.OperateFile));
            // The file sets one field of a single key; Load keeps the 7 and fills in the other
            // keys, giving 32 entries.
            File.WriteAllText(CloneObject.OperateFile, "{\"operasetstr\":{\"1画布\":{\"m_operanameorignex\":7}}}");
            CloneObject store = CloneObject.Load();
            Assert.Equal(7, store.operasetstr["1画布"].m_operanameorignex);
            Assert.Equal(32, store.operasetstr.Count);
            store.operasetstr["4画布-2窗口"].m_operanameorignex = 321;
            store.visionOperates.Add(new VisionOperate { Operatename = "Locate", CamerID = 2 });
            // SaveOperate(null) writes OperateFile, so the second Load reads both the changed
            // entry and the added step.
            store.SaveOperate(null);

            CloneObject loaded = CloneObject.Load();
            Assert.Equal(321, loaded.operasetstr["4画布-2窗口"].m_operanameorignex);
            Assert.Equal(2, loaded.visionOperates.Single(o => o.Operatename == "Locate").CamerID);
        }

        [Fact]
        public void VirtualCameraTakesTheFolderImagesInTurn()
        {
            SaveImage("b.png", 20, 10);
            SaveImage("a.bmp", 10, 10);
            SaveImage("d.jpg", 30, 10);
            File.WriteAllText(Path.Combine(folder, "c.txt"), "no image");
            var camera = new VirtualCamera("Cam1", folder);
            Assert.True(camera.Connect());
            var widths = Enumerable.Range(0, 4).Select(i => camera.CaptureImage(true) ? camera.m_Image.Bitmap.Width : -1);
            // Images are taken in name order and c.txt is skipped: a.bmp (10), b.png (20), d.jpg
            // (30), then the fourth capture wraps back to a.bmp (10).
            Assert.Equal(new[] { 10, 20, 30, 10 }, widths.ToArray());
        }

        [Fact]
        public void CameraWithoutImagesTakesNone()
        {
            var missing = new VirtualCamera("Cam1", Path.Combine(folder, "missing"));
            // Connect fails for a folder that does not exist, and capture then fails too; an
            // existing but empty folder connects yet captures nothing.
            Assert.False(missing.Connect());
            Assert.False(missing.CaptureImage(true));
            var empty = new VirtualCamera("Cam2", folder);
            Assert.True(empty.Connect());
            Assert.False(empty.CaptureImage(true));
        }

        [Fact]
        public void OperatesetShowsTheCameraAndMovesTheOrigin()
        {
            SaveImage("a.png", 64, 48);
            var camera = new VirtualCamera("Cam1", folder);
            camera.Connect();
            CamerProject.Instance.AcqDeviceList.Add(camera);
            Directory.CreateDirectory(Path.GetDirectoryName(CloneObject.OperateFile));
            // The one stored step uses camera 0 (the camera added above), shows on pane 2 and has
            // origin Y 20 with the origin mark shown.
            File.WriteAllText(CloneObject.OperateFile, "{\"visionOperates\":[{\"Index\":0,\"Operatename\":\"Locate\",\"CamerID\":0,\"OperateImnum\":2,\"OringinY\":20,\"Showorigin\":true}]}");
            Project.Instance.FromType = FromType.Four;
            var layout = new C_FourImage();
            using (var screen = new C_KTvision())
            using (var form = new UI_Operateset(screen))
            {
                c_KTvisionTwo.c_KTvision1 = screen;
                form.Show();
                var tree = Field<TreeView>(form, "treeView1");
                tree.ExpandAll();
                // Expanding and pumping gives the nodes real bounds before the handler is called
                // at a point 5 pixels inside the first child of the first node.
                Ui.Pump();
                Rectangle node = tree.Nodes[0].Nodes[0].Bounds;
                form.GetType().GetMethod("treeView1_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 1, node.X + 5, node.Y + 5, 0) });
                // The size box shows the camera image as width*height, here 64*48.
                Assert.Equal("64*48", Field<ZenviNo.Controls.CTextBox>(form, "cTextBox3").TextStr);
                Assert.Equal("虚拟相机", Field<ZenviNo.Controls.CTextBox>(form, "cTextBox1").TextStr);

                // Setting the values fires the change handlers: cNumericUpDown10 sets the camera
                // gain, and cNumericUpDown4 sets the step's origin X.
                Field<ZenviNo.Controls.CNumericUpDown>(form, "cNumericUpDown10").Value = 5;
                Field<ZenviNo.Controls.CNumericUpDown>(form, "cNumericUpDown4").Value = 10;
                // The box shows the diameter: 5 is a radius of 2.5.
                Field<ZenviNo.Controls.CNumericUpDown>(form, "cNumericUpDown2").Value = 5;

                Assert.Equal(5, camera.m_Gain);
                Assert.Equal(10, screen.cloneobject.visionOperates[0].OringinX);
                Assert.Equal(2.5, screen.cloneobject.visionOperates[0].Circlesize);
                HWindow pane = layout.hWindow_Final2.getHWindowControl().HalconWindow;
                Assert.NotNull(pane.Image);
                // The origin mark (cross and circle) is drawn at (10, 20) over the image.
                using (Bitmap shown = pane.Render(64, 48))
                {
                    // (10, 20) is the origin and (10, 18) lies on the mark two pixels above it;
                    // the blank image is black, so green there and none at (40, 40) shows the mark
                    // was drawn.
                    Assert.NotEqual(0, shown.GetPixel(10, 20).G);
                    Assert.NotEqual(0, shown.GetPixel(10, 18).G);
                    Assert.Equal(0, shown.GetPixel(40, 40).G);
                }
                // Closing is what saves the settings checked below.
                form.Close();
            }
            // Closing the settings saves the gain, with the camera and with the step.
            Assert.Equal(5, CamerProject.Load().AcqDeviceList.Single().m_Gain);
            Assert.Equal(5, CloneObject.Load().visionOperates[0].m_Gain);
        }

        [Fact]
        public void FontsetOkStoresTheEntryOfTheSelectedWindow()
        {
            Project.Instance.FromType = FromType.One;
            using (var screen = new C_KTvision())
            using (var form = new UI_Fontset(screen))
            {
                form.Show();
                Ui.Pump();
                // Choosing "4画布" puts that layout on the vision screen.
                Field<ZenviNo.Controls.CComboBox>(form, "cComboBox1").SelectedIndex = 3;
                Assert.Equal(FromType.Four, Project.Instance.FromType);
                Assert.Same(C_FourImage.M_instance, screen.panel1.Controls[0]);
                // Index 2 picks window 3, so the 123 goes to "4画布-3窗口", while "4画布-1窗口" keeps its
                // default of 20.
                Field<ZenviNo.Controls.CComboBox>(form, "cComboBox2").SelectedIndex = 2;
                Field<ZenviNo.Controls.CNumericUpDown>(form, "cNumericUpDown2").Value = 123;
                // CButton wraps a Button; clicking the inner one runs the OK handler that stores
                // the entry.
                Field<ZenviNo.Controls.CButton>(form, "cButton1").Controls.OfType<Button>().Single().PerformClick();

                Assert.Equal(123, screen.cloneobject.operasetstr["4画布-3窗口"].m_operanameorignex);
                Assert.Equal(20, screen.cloneobject.operasetstr["4画布-1窗口"].m_operanameorignex);
                form.Hide();
            }
        }

        [Fact]
        public void MoudelJsonThrowsOnAMissingKey()
        {
            // The file goes under Systempath, outside Config, so Reset does not remove it; the
            // finally block deletes it even when an assertion fails.
            string file = Path.Combine(Configuration.Systempath, "VisionTest.json");
            File.WriteAllText(file, "{\"Operator\":{\"projectname\":\"demo\"}}");
            try
            {
                var json = new MoudelJson("VisionTest.json");
                Assert.Equal("demo", json.GetText("Operator", "projectname"));
                // A missing key and a missing file both throw rather than give a default text.
                Assert.ThrowsAny<Exception>(() => json.GetText("Operator", "camtype"));
                Assert.ThrowsAny<Exception>(() => new MoudelJson("Missing.json").GetText("Operator", "projectname"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EngineeringWindowOpensWithItsPanels()
        {
            using (var screen = new C_KTvision())
            {
                screen.OpenEngineering();
                // After the second call the dock panel still holds exactly 4 contents.
                screen.OpenEngineering();
                F_Main main = F_Main.M_instance;
                Ui.Pump();
                Assert.True(main.Visible);
                Assert.True(Solution.starfrom);
                Assert.Equal(4, main.dockPanel1.Contents.Count);
                Assert.Contains(UI_Out.M_instance, main.dockPanel1.Contents);
                // Neither the shown window nor Solution.starfrom is reset by Reset, so both are
                // undone here.
                main.Hide();
                Solution.starfrom = false;
            }
        }

        [Fact]
        public void ButtonsOpenTheSettingDialogs()
        {
            Project.Instance.configuration.Startup = true;
            Project.Instance.FromType = FromType.One;
            using (var screen = new C_KTvision())
            {
                bool operateset = false, fontset = false;
                // The dialogs are modal, so each Ui.Answer is armed before its Open call; the
                // timer closes the form and lets the call return.
                Ui.Answer<UI_Operateset>(f => { operateset = true; f.Close(); });
                screen.OpenOperateset();
                Ui.Answer<UI_Fontset>(f => { fontset = true; f.Close(); });
                screen.OpenFontset();
                Assert.True(operateset && fontset);
            }
        }

        [Fact]
        public void DeletingAnOperationNumbersTheRestAgain()
        {
            using (var screen = new C_KTvision())
            {
                foreach (string name in new[] { "A", "B", "C" })
                    screen.cloneobject.visionOperates.Add(new VisionOperate { Index = screen.cloneobject.visionOperates.Count, Operatename = name });
                // Deleting B numbers the rest again: C's Index becomes 1, and the list shows
                // "index-name" entries.
                screen.Delectopera(1);
                Assert.Equal(new[] { "0-A", "1-C" }, screen.Operaterun.Items.Cast<string>().ToArray());
                Assert.Equal(1, screen.cloneobject.visionOperates[1].Index);
            }
        }
    }
}
