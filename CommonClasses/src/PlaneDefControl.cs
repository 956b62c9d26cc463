/*
 * Edits a Plane through a panel of WinForms fields. Setting DefinedPlane copies the plane's values
 * into the fields, and each user edit writes one value back into the stored plane and raises
 * Changed. A lock flag stops that write-back while the fields are filled from code, so loading a
 * plane does not fire Changed.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses
{
	public partial class PlaneDefControl : UserControl
	{
		private Plane mPlane;
		public Plane DefinedPlane 
		{
			get { return mPlane; }
			set
			{
				mPlane = value;
				UpdatePlaneData();
			}
		}

		public string Title
		{
			get { return grpPlane.Text; }
			set { grpPlane.Text = value; }
		}
		
		/// <summary>
		/// True only while UpdatePlaneData fills the fields; every handler checks it before
		/// touching mPlane or raising Changed.
		/// </summary>
		private bool ControlsLocked = false;

		public PlaneDefControl()
		{
			InitializeComponent();
		}
		private void UpdatePlaneData()
		{
			ControlsLocked = true;
			// The plane type's numeric value is the list index, so the enum order must match the
			// ten combo entries.
			cboPlaneType.SelectedIndex = (int)mPlane.Type;
			if (mPlane.FollowTooltip)
				cboDistance.SelectedIndex = 1;
			else
				cboDistance.SelectedIndex = 0;
			// NumericUpDown throws if the value is outside its range: -10000 to 10000 here, and 0
			// to 359.999 for the angle.
			numDistance.Value = (decimal)mPlane.DistanceFromCenter;
			txtVector.Text = mPlane.Vector.ToString();
			numAngle.Value = (decimal)mPlane.Angle;
			ControlsLocked = false;
		}

		private void PlaneDefControl_Load(object sender, EventArgs e)
		{

		}
		private void cboPlaneType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indices 6 to 8 are the axis-with-angle types, so index 7 shows the angle field and
			// index 9 does not.
			lblAngle.Visible = (cboPlaneType.SelectedIndex > 5 && cboPlaneType.SelectedIndex < 9);
			numAngle.Visible = (cboPlaneType.SelectedIndex > 5 && cboPlaneType.SelectedIndex < 9);
			
			lblVector.Visible = (cboPlaneType.SelectedIndex == (int)PlaneType.Custom);
			txtVector.Visible = (cboPlaneType.SelectedIndex == (int)PlaneType.Custom);
			picVector.Visible = (cboPlaneType.SelectedIndex == (int)PlaneType.Custom);
			if (!ControlsLocked)
			{
				mPlane.Type = (PlaneType)cboPlaneType.SelectedIndex;
				OnChanged(EventArgs.Empty);
			}
		}
		private void numDistance_ValueChanged(object sender, EventArgs e)
		{
			if(!ControlsLocked)
			{
				mPlane.DistanceFromCenter = (double)numDistance.Value;
				OnChanged(EventArgs.Empty);
			}
		}

		private void txtVector_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked)
			{
				// The box is read-only, so new text arrives only from the vector dialog or from
				// UpdatePlaneData.
				mPlane.Vector = Vector3d.FromString(txtVector.Text);
				OnChanged(EventArgs.Empty);
			}

		}

		private void numAngle_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked)
			{
				mPlane.Angle = (double)numAngle.Value;
				OnChanged(EventArgs.Empty);
			}
		}

		private void picVector_Click(object sender, EventArgs e)
		{
			// Setting txtVector.Text after OK fires txtVector_TextChanged, which stores the parsed
			// vector and raises Changed.
			frmVectorDefinition dlg = new frmVectorDefinition(txtVector.Text);
			if (dlg.ShowDialog() == DialogResult.OK)
				txtVector.Text = dlg.Result;
		}

		private void cboDistance_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The distance number only applies to index 0, the fixed distance from the origin.
			numDistance.Visible = (cboDistance.SelectedIndex == 0);
			if (!ControlsLocked)
			{
				mPlane.FollowTooltip = (cboDistance.SelectedIndex == 1);
				OnChanged(EventArgs.Empty);
			}
		}
		public event EventHandler Changed;
		protected virtual void OnChanged(EventArgs e)
		{
			if (Changed != null)
				Changed(this, e);
		}

	}
}
