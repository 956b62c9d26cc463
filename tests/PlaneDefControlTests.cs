/*
 * Checks that clicking the vector picture on PlaneDefControl opens frmVectorDefinition and that
 * pressing OK there writes the edited vector back into DefinedPlane. A 50 ms timer polls for the
 * visible dialog and fills it in, because the click does not return while the dialog is open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using Xunit;

namespace Tests
{
    public class PlaneDefControlTests
    {
        [Fact]
        public void VectorButtonEditsPlaneVectorInDialog()
        {
            using (Form host = new Form())
            {
                PlaneDefControl pdc = new PlaneDefControl();
                host.Controls.Add(pdc);
                host.Show();
                pdc.DefinedPlane = new Plane { Type = PlaneType.Custom, Vector = new Vector3d(0, 0, 1) };
                Timer t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    frmVectorDefinition f = Application.OpenForms.OfType<frmVectorDefinition>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    // The timer stops before OK is pressed, so no later tick acts on a closing
                    // dialog.
                    t.Stop();
                    f.Controls["txtY"].Text = "1";
                    ((Button)f.Controls["cmdOK"]).PerformClick();
                };
                t.Start();
                // A PictureBox has no PerformClick; OnClick raises its Click as a mouse click does.
                Control pic = pdc.Controls.Find("picVector", true)[0];
                Ui.Run(pic, "OnClick", EventArgs.Empty);
                // Only Y was edited, from 0 to 1; X 0 and Z 1 come back unchanged.
                Assert.Equal(new[] { 0.0, 1.0, 1.0 }, new[] { pdc.DefinedPlane.Vector.X, pdc.DefinedPlane.Vector.Y, pdc.DefinedPlane.Vector.Z });
            }
        }
    }
}
