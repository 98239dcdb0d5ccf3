/*
 * Drives the LeverArmsAndMounting dialog the way a user would: it shows the dialog on a tab, types
 * into its boxes and presses Apply. The same handler is hooked to all three of the dialog's change
 * events and builds a frame with DataLoadToBit from the block the dialog reports. The tests then
 * read that frame's header and floats. A focus change away from an edited box commits the edit, so
 * one test relies on it to undo an invalid value. The last test opens the installation view from
 * the dialog and checks vertices in its recorded draw calls, the limits of its hull boxes, and
 * that closing the dialog disposes the view.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using bravaDor.Inner_Window.Settings;
using Microsoft.DirectX;
using ParamSets;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    public class InstallationTests
    {
        /// <summary>
        /// A fresh settings object filled with the defaults by ResetAllSettings.
        /// </summary>
        static AllSettings Settings()
        {
            AllSettings settings = new AllSettings();
            SettingsSave.ResetAllSettings(ref settings);
            return settings;
        }

        /// <summary>
        /// Opens the dialog on a tab as the main window does, lets edit change it, presses Apply
        /// and returns the frame built, as okOrApplySettings builds it, from the block the
        /// dialog reports.
        /// </summary>
        static byte[] Apply(int tab, Action<Form> edit, AllSettings settings)
        {
            byte[] frame = null;
            // Block 3 builds the lever-arm frame, 4 the mounting frame and 5 the time-tag frame.
            // Any other number yields false and leaves the frame null.
            WhenSettingsChanged send = (s, number) =>
                number == 3 ? DataLoadToBit.leverArmsLoadToBits(s.LeverArmsSettings, ref frame)
                : number == 4 ? DataLoadToBit.sensorMountingLoadToBits(s.SensorSettings, ref frame)
                : number == 5 && DataLoadToBit.timeTagsLoadToBits(s.TimeAndAutoStartSettings, ref frame);
            using (var form = new LeverArmsAndMounting(settings, tab, 1))
            {
                // One handler on all three events, so the frame is captured whichever tab Apply
                // acts on.
                form.LeverArmsSettingsChanged += send;
                form.SenorMountingMouSettingsChanged += send;
                form.TimeTagsSettingsChanged += send;
                // Shown before the edits so that the Focus calls in them can take effect.
                form.Show();
                edit(form);
                Find<Button>(form, "btnApply").PerformClick();
            }
            // Null if no event fired during Apply.
            return frame;
        }

        [Fact]
        public void ApplyOnTheLeverArmTabSendsTheArms()
        {
            AllSettings settings = Settings();
            byte[] frame = Apply(0, f =>
            {
                Find<TextBox>(f, "txtRefIMUVectorX").Text = "2.125";
                Find<TextBox>(f, "txtRefGPS1Z").Text = "-7.5";
                Find<TextBox>(f, "txtRefIMUFrameZ").Text = "12.5";
            }, settings);

            // The 65-byte frame holds 15 floats after the 3-byte header, 4 bytes each. Offset 3 is
            // float 0 (IMU vector X), 23 is float 5 (IMU frame Z) and 35 is float 8 (GPS1 Z).
            Assert.Equal(new byte[] { 0x23, 65, 5 }, frame.Take(3));
            Assert.Equal(2.125f, BitConverter.ToSingle(frame, 3));
            Assert.Equal(12.5f, BitConverter.ToSingle(frame, 23));
            Assert.Equal(-7.5f, BitConverter.ToSingle(frame, 35));
            // Apply also writes the edited value back into the settings object passed in.
            Assert.Equal(-7.5f, settings.LeverArmsSettings.RefGPS1.Z);
        }

        [Fact]
        public void ApplyOnTheMountingTabSendsTheSensors()
        {
            byte[] frame = Apply(1, f =>
            {
                Find<TextBox>(f, "txtRefSensor1VectorY").Text = "1.75";
                Find<TextBox>(f, "txtRefSensor2FrameY").Text = "-1.5";
                Find<TextBox>(f, "txtRefAux1X").Text = "0.8";
            }, Settings());

            // The 77-byte frame holds 18 floats. Offset 7 is float 1 (Sensor1 vector Y), 43 is
            // float 10 (Sensor2 frame Y) and 51 is float 12 (Aux1 X).
            Assert.Equal(new byte[] { 0x23, 77, 6 }, frame.Take(3));
            Assert.Equal(1.75f, BitConverter.ToSingle(frame, 7));
            Assert.Equal(-1.5f, BitConverter.ToSingle(frame, 43));
            Assert.Equal(0.8f, BitConverter.ToSingle(frame, 51));
        }

        [Fact]
        public void ApplyOnTheTimeTagTabSendsTagsAutoStartAndMotion()
        {
            byte[] frame = Apply(2, f =>
            {
                Find<RadioButton>(f, "rdoTimeTag1UTC").Checked = true;
                Find<RadioButton>(f, "rdoTimeTag2User").Checked = true;
                Find<RadioButton>(f, "rdoDisabled").Checked = true;
                Find<RadioButton>(f, "rdoMotionStatic").Checked = true;
            }, Settings());

            // After the type byte, the four payload bytes 2, 3, 2, 0 are the values the chosen
            // radio buttons give.
            Assert.Equal(new byte[] { 0x23, 9, 7, 2, 3, 2, 0 }, frame.Take(7));
        }

        [Fact]
        public void ALetterInALeverArmIsUndoneToTheAppliedValue()
        {
            AllSettings settings = Settings();
            // The Y box opens holding 0.25, which is the value the undo must return to.
            settings.LeverArmsSettings.RefIMUVector = new Vector3(0f, 0.25f, 0f);
            byte[] frame = Apply(0, f =>
            {
                TextBox box = Find<TextBox>(f, "txtRefIMUVectorY");
                box.Focus();
                // An invalid entry. Moving focus to the Z box below triggers the check that puts
                // back 0.25, formatted with three decimals in the current culture.
                box.Text = "1x5";
                Find<TextBox>(f, "txtRefIMUVectorZ").Focus();
                Assert.Equal(0.25f.ToString("f3"), box.Text);
            }, settings);

            // Offset 7 is float 1, the IMU vector Y, which is still 0.25.
            Assert.Equal(0.25f, BitConverter.ToSingle(frame, 7));
        }

        /// <summary>
        /// The values in the dialog's boxes reach the view's scene when View opens it and again
        /// when a box is edited with the view open; the view's hull boxes take a size under a
        /// metre and refuse zero; closing the dialog closes the view.
        /// </summary>
        [Fact]
        public void TheDialogsValuesReachTheViewsScene()
        {
            AllSettings settings = Settings();
            var form = new LeverArmsAndMounting(settings, 1);
            // Declared outside the try so the disposal check after finally can use it.
            InstallationWizard wizard;
            try
            {
                form.Show();
                Find<TextBox>(form, "txtRefGPS1X").Text = "-2";
                Find<TextBox>(form, "txtRefGPS1Y").Text = "-1";
                Find<TextBox>(form, "txtRefGPS1Z").Text = "-6";
                // View opens an InstallationWizard, and exactly one must be among the open forms.
                Find<Button>(form, "btnView").PerformClick();
                wizard = Application.OpenForms.OfType<InstallationWizard>().Single();
                ViewControl view = wizard.Controls.OfType<ViewControl>().Single();
                // Everything is selected before rendering so the antenna is drawn; deselecting all
                // later removes every primitive.
                Find<Button>(wizard, "buttonSelectAll").PerformClick();
                view.Render();

                // Scene axes: x forward, y up, z to port; the primary antenna's base centre.
                Assert.True(Drawn(view, -2f, 6f, 1f));

                TextBox box = Find<TextBox>(form, "txtRefGPS1Z");
                box.Focus();
                box.Text = "-8";
                // The focus change commits -8, and the same mapping puts it at y = 8.
                Find<TextBox>(form, "txtRefGPS1X").Focus();
                view.Render();
                Assert.True(Drawn(view, -2f, 8f, 1f));

                Find<Button>(wizard, "buttonDeSelectAll").PerformClick();
                view.Render();
                Assert.DoesNotContain(view.device.DrawCalls, c => c.PrimitiveCount > 0);

                // A width under a metre and then 3 m; a height of 0 is refused and changes nothing.
                HScrollBar y = Find<HScrollBar>(wizard, "hScrollBarDistY"), z = Find<HScrollBar>(wizard, "hScrollBarDistZ");
                // Neither width raises a message. With 3 m the Y bar then has a maximum of 30 and
                // a value of 15.
                Assert.Empty(MessageBoxes.Answer(() => { Find<TextBox>(wizard, "textBoxBoatWidth").Text = "0.5"; Find<TextBox>(wizard, "textBoxBoatWidth").Text = "3"; }));
                Assert.Equal(new[] { 30, 15 }, new[] { y.Maximum, y.Value });
                // A height of 0 raises this message, and the Z bar keeps its maximum of 50.
                Assert.Equal(new[] { "Input height cannot be nonnegative!" }, MessageBoxes.Answer(() => Find<TextBox>(wizard, "textBoxBoatHeight").Text = "0"));
                Assert.Equal(50, z.Maximum);
            }
            finally
            {
                // The view's render thread runs until the view is closed, and the dialog closes it.
                form.Close();
            }
            // Processes the pending close messages so that the view's disposal has happened before
            // the check.
            Application.DoEvents();
            Assert.True(wizard.IsDisposed);
        }

        /// <summary>
        /// True when any vertex of any recorded draw call equals the point exactly, compared as
        /// floats.
        /// </summary>
        static bool Drawn(ViewControl view, float x, float y, float z) =>
            view.device.DrawCalls.Any(c => c.Vertices.Any(v => v.X == x && v.Y == y && v.Z == z));
    }
}
