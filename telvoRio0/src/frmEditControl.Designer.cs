using System.Windows.Forms;

namespace telvoRio._0
{
	public partial class frmEditControl : System.Windows.Forms.Form
	{
		private void chkDoNotNumbeBlocksWith_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            lblSeparate1.Enabled = chkDoNotNumbeBlocksWith.Checked;
            txtSkipBlocksWith.Enabled = chkDoNotNumbeBlocksWith.Checked;
        }

		
		
		private void ltbScripts_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (ltbScripts.SelectedIndex > - 1){
				cmdEditScript_Click(eventSender, eventArgs);
			}
		}
		
		private void cmdAddGM_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			frmAddGMCommand frmAGM = new frmAddGMCommand();
			

			if (frmAGM.ShowDialog() == DialogResult.OK)
			{
				System.Windows.Forms.ListViewItem lstItem = new System.Windows.Forms.ListViewItem();
				
				lstItem.Text = frmAGM.cboCommand.Text + frmAGM.txtParam.Text;
				
				lstItem.SubItems.Add(frmAGM.cboVariable.Text);
				lstItem.SubItems.Add(frmAGM.txtValue.Text);
				lstItem.SubItems.Add(frmAGM.cboModal.Text);

				ltvGMCommands.Items.Add(lstItem);

				ltvGMCommands.Items[ltvGMCommands.Items.Count - 1].Selected = true;

				
			}
			
		}
		
		private void cmdEditGMCommand_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvGMCommands);
			
			if (index > - 1)
			{
				frmAddGMCommand frmAGM = new frmAddGMCommand();
				
				System.Windows.Forms.ListViewItem liv = ltvGMCommands.Items[index];
				

				frmAGM.Text = "Edit command";

				frmAGM.cboCommand.Text = liv.Text.Substring(0, 1);
				frmAGM.txtParam.Text = liv.Text.Substring(1);
				frmAGM.cboVariable.Text = liv.SubItems[1].Text;
				frmAGM.txtValue.Text = liv.SubItems[2].Text;
				frmAGM.cboModal.Text = liv.SubItems[3].Text;

				if (frmAGM.ShowDialog() == DialogResult.OK)
				{
					liv.Text = frmAGM.cboCommand.Text + frmAGM.txtParam.Text;

                    liv.SubItems[1].Text = frmAGM.cboVariable.Text;
					liv.SubItems[2].Text = frmAGM.txtValue.Text;
                    liv.SubItems[3].Text = frmAGM.cboModal.Text;
				}
			}
			
		}
		
		private void cmdDeleteGM_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvGMCommands);
			
			if (index > - 1)
			{
				ltvGMCommands.Items.RemoveAt(index);

				UpdateGMDugmice();
			}
		}
		
		private void cmdGMUp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvGMCommands);

			if (index > 0)
			{
				CommonClasses.Funkcije.SwapListViewItems(ltvGMCommands, index, index - 1);
				ltvGMCommands.Items[index - 1].Selected = true;

				UpdateGMDugmice();

			}
		}
		
		private void cmdGMDown_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvGMCommands);
			
			if ((index > - 1) & (index < ltvGMCommands.Items.Count - 1))
			{
				CommonClasses.Funkcije.SwapListViewItems(ltvGMCommands, index, (index + 1));
				ltvGMCommands.Items[index + 1].Selected = true;

				UpdateGMDugmice();
			}
			
			
		}
		
		
		private void cmdAddOtherCommand_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			frmAddOtherCommand frmAOC = new frmAddOtherCommand();
			
			if (frmAOC.ShowDialog() == DialogResult.OK)
			{
				
				System.Windows.Forms.ListViewItem lstItem = new System.Windows.Forms.ListViewItem();

				lstItem.Text = frmAOC.txtCommand.Text;

				lstItem.SubItems.Add(frmAOC.txtVariable.Text);
				lstItem.SubItems.Add(frmAOC.txtValue.Text);
				if (frmAOC.chkModal.Checked)
				{
					lstItem.SubItems.Add("Y");
				}
				else
				{
					lstItem.SubItems.Add("N");
				}
				if (frmAOC.chkDecimal.Checked)
				{
					lstItem.SubItems.Add("Y");
				}
				else
				{
					lstItem.SubItems.Add("N");
				}

				if (frmAOC.chkNegative.Checked)
				{
					lstItem.SubItems.Add("Y");
				}
				else
				{
					lstItem.SubItems.Add("N");
				}

				if (frmAOC.chkParams.Checked)
				{
					lstItem.SubItems.Add("Y");
				}
				else
				{
					lstItem.SubItems.Add("N");
				}

				if (frmAOC.chkSpaces.Checked)
				{
					lstItem.SubItems.Add("Y");
				}
				else
				{
					lstItem.SubItems.Add("N");
				}

				if (frmAOC.chkBrackets.Checked)
				{
					lstItem.SubItems.Add("Y");
				}
				else
				{
					lstItem.SubItems.Add("N");
				}


				ltvOtherCommands.Items.Add(lstItem);

				ltvOtherCommands.Items[ltvOtherCommands.Items.Count - 1].Selected = true;

				
			}
			
		}
		
		private void cmdEditOtherCommand_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvOtherCommands);
			
			if (index > - 1)
			{
				frmAddOtherCommand frmAOC = new frmAddOtherCommand();

				System.Windows.Forms.ListViewItem liv = ltvOtherCommands.Items[index];


                frmAOC.Text = "Edit command";

				frmAOC.txtCommand.Text = liv.Text;
				
				frmAOC.txtVariable.Text = liv.SubItems[1].Text;
				frmAOC.txtValue.Text = liv.SubItems[2].Text;

                frmAOC.chkModal.Checked = liv.SubItems[3].Text == "Y";
                frmAOC.chkDecimal.Checked = liv.SubItems[4].Text == "Y";
                frmAOC.chkNegative.Checked = liv.SubItems[5].Text == "Y";
                frmAOC.chkParams.Checked = liv.SubItems[6].Text == "Y";
                frmAOC.chkSpaces.Checked = liv.SubItems[7].Text == "Y";
                frmAOC.chkBrackets.Checked = liv.SubItems[8].Text == "Y";
				
				if (frmAOC.ShowDialog() == DialogResult.OK)
				{
					liv.Text = frmAOC.txtCommand.Text;

					liv.SubItems[1].Text = frmAOC.txtVariable.Text;
					liv.SubItems[2].Text = frmAOC.txtValue.Text;
					if (frmAOC.chkModal.Checked)
					{
						liv.SubItems[3].Text = "Y";
					}
					else
					{
						liv.SubItems[3].Text = "N";
					}
					if (frmAOC.chkDecimal.Checked)
					{
						liv.SubItems[4].Text = "Y";
					}
					else
					{
						liv.SubItems[4].Text = "N";
					}
					if (frmAOC.chkNegative.Checked)
					{
						liv.SubItems[5].Text = "Y";
					}
					else
					{
						liv.SubItems[5].Text = "N";
					}
					if (frmAOC.chkParams.Checked)
					{
						liv.SubItems[6].Text = "Y";
					}
					else
					{
						liv.SubItems[6].Text = "N";
					}
					if (frmAOC.chkSpaces.Checked)
					{
						liv.SubItems[7].Text = "Y";
					}
					else
					{
						liv.SubItems[7].Text = "N";
					}
					if (frmAOC.chkBrackets.Checked)
					{
						liv.SubItems[8].Text = "Y";
					}
					else
					{
						liv.SubItems[8].Text = "N";
					}

				}
			}
			
		}
		
		private void cmdDeleteOtherCommand_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvOtherCommands);
			
			if (index > - 1)
			{

				ltvOtherCommands.Items.RemoveAt(index);

				UpdateOtherCommDugmice();
			}
		}
		
		private void cmdOCMoveUp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvOtherCommands);
			
			if (index > 0)
			{
				CommonClasses.Funkcije.SwapListViewItems(ltvOtherCommands, index, index - 1);
				ltvOtherCommands.Items[index - 1].Selected = true;

				UpdateOtherCommDugmice();
			}
			
		}
		
		private void cmdOCMoveDown_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvOtherCommands);
			
			if ((index > - 1) & (index < ltvOtherCommands.Items.Count - 1))
			{
				CommonClasses.Funkcije.SwapListViewItems(ltvOtherCommands, index, index + 1);
				ltvOtherCommands.Items[index + 1].Selected = true;

				UpdateOtherCommDugmice();
			}
			
		}
		
		private void ltvGMCommands_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateGMDugmice();
		}

		private void UpdateGMDugmice()
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvGMCommands);
			
			cmdEditGMCommand.Enabled = index > - 1;
			
			cmdDeleteGM.Enabled = index > - 1;
			
			cmdGMUp.Enabled = index > 0;
			
			cmdGMDown.Enabled = (index > - 1) & (index < ltvGMCommands.Items.Count - 1);
		}

		private void UpdateOtherCommDugmice()
		{
			int index = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvOtherCommands);

			cmdEditOtherCommand.Enabled = index > - 1;
			
			cmdDeleteOtherCommand.Enabled = index > - 1;
			
			cmdOCMoveUp.Enabled = index > 0;
			
			cmdOCMoveDown.Enabled = (index > - 1) & (index < ltvOtherCommands.Items.Count - 1);

		}

		private void ltvOtherCommands_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOtherCommDugmice();

		}


		private void cmdNewScript_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			frmEditScript frmES = new frmEditScript();

            frmES.Text = "New Script";

			if (frmES.ShowDialog() == DialogResult.OK)
			{
				string sNovoIme = DodajNovuScriptu(frmES.ScriptName, frmES.ScriptCode);

                ControlsLocked = true;
                RefreshScripts();
                ControlsLocked = false;

                ltbScripts.SelectedIndex = ltbScripts.FindStringExact(sNovoIme);

				
			}
		}
		
		private string DodajNovuScriptu(string Name, string Code)
		{
			if (string.IsNullOrEmpty(Name))
			{
				Name = "Undefined";
			}
			
			//Provjeri da li to ime već postoji
			string sNovoime = CheckScriptName(Name);
			
			tempControl.Scripts_Names.Add(sNovoime);
			tempControl.Scripts_Code.Add(Code);
			
			return sNovoime;
		}
		
		private string CheckScriptName(string Name)
		{
			string sResult = Name;

			int i = 1;

			while (tempControl.Scripts_Names.Contains(sResult))
			{
				sResult = Name + "_" + i;
				i++;
			}

			return sResult;
		}

		private void ltbScripts_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            UpdateStatusScriptButtons();
		}

        private void UpdateStatusScriptButtons()
        {
            cmdEditScript.Enabled = ltbScripts.SelectedIndex > -1;

            cmdDeleteScript.Enabled = (ltbScripts.SelectedIndex > -1);
        }

		private void cmdDeleteScript_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete selected script?", "Delete script?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				if (ltbScripts.SelectedIndex > - 1)
				{
					tempControl.Scripts_Names.RemoveAt(ltbScripts.SelectedIndex);
					tempControl.Scripts_Code.RemoveAt(ltbScripts.SelectedIndex);

                    ControlsLocked = true;
                    RefreshScripts();
                    ControlsLocked = false;

                    UpdateStatusScriptButtons();
				}
				
			}
		}
		
		private void cmdEditScript_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int iIndex = ltbScripts.SelectedIndex;
			string sSuggestedName = ltbScripts.Items[iIndex].ToString();

			frmEditScript frmES = new frmEditScript();

            frmES.Text = "Edit Script";

			frmES.ScriptName = sSuggestedName;
			frmES.ScriptCode = ((string) tempControl.Scripts_Code[iIndex]);
			
			if (frmES.ShowDialog() == DialogResult.OK)
			{
				string sNewName = frmES.ScriptName;
				
				if ((sSuggestedName != sNewName))
				{
					sNewName = CheckScriptName(sNewName);
				}
				
				tempControl.Scripts_Names[iIndex] = sNewName;
				tempControl.Scripts_Code[iIndex] = frmES.ScriptCode;

			}


            ControlsLocked = true;
            RefreshScripts();
            ControlsLocked = false;

            ltbScripts.SelectedIndex = iIndex;

		}
		
		private void cboInit1_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (ControlsLocked == true)
            {
                return;
            }

			tempControl.Init1_scriptname = cboInit1.Text;
		}
		
		private void cboBefore1_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (ControlsLocked == true)
            {
                return;
            }

			tempControl.Before1_scriptname = cboBefore1.Text;
		}
		
		private void cboAfter1_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (ControlsLocked == true)
            {
                return;
            }

			tempControl.After1_scriptname = cboAfter1.Text;
		}
		
		private void cboInit2_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (ControlsLocked == true)
            {
                return;
            }

			tempControl.Init2_scriptname = cboInit2.Text;
		}
		
		private void cboBefore2_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (ControlsLocked == true)
            {
                return;
            }

			tempControl.Before2_scriptname = cboBefore2.Text;
		}
		
		private void cboAfter2_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            if (ControlsLocked == true)
            {
                return;
            }

			tempControl.After2_scriptname = cboAfter2.Text;
		}
		
		private void cboMachineType_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			chkWithTable.Visible = cboMachineType.SelectedIndex < 2;
			
			chkSimple_XasDiameter.Visible = cboMachineType.SelectedIndex == 2 | cboMachineType.SelectedIndex == 3;
			
			grpLatheToolOrientation.Visible = cboMachineType.SelectedIndex == 2 | cboMachineType.SelectedIndex == 3;
		}
		
		private void txtSimple_B_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			lblSpeedForRotaryAxis.Enabled = txtSimple_B.Text.Length > 0;
			lblRotarySpeedUnits.Enabled = txtSimple_B.Text.Length > 0;
			txtMaxRotarySpeed.Enabled = txtSimple_B.Text.Length > 0;
            lblRotaryLimits.Enabled = txtSimple_B.Text.Length > 0;
            cboRotaryLimits.Enabled = txtSimple_B.Text.Length > 0;

		}
		
		private void cboTableType_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (cboTableType.SelectedIndex == 1)
			{
				lblTableL1.Text = "Diameter:";
				lblTableL2.Text = "Height:";

				lblTableL3.Visible = false;
				txtTableL3.Visible = false;
			}
			else
			{
				lblTableL1.Text = "Length:";
				lblTableL2.Text = "Width:";
				lblTableL3.Visible = true;
				txtTableL3.Visible = true;
			}
		}
		
		private void chkShowTable_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			lblTableTransparency.Enabled = chkShowTable.Checked;
			cboTableTransparency.Enabled = chkShowTable.Checked;
		}
		
		private void cmdSelectTool_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			frmSelectTool frmST = new frmSelectTool(tempControl);

			System.Windows.Forms.DialogResult dr = frmST.ShowDialog();
			
			if (dr == DialogResult.OK)
			{
				txtDefaultToolNo.Text = frmST.ToolId.ToString();
			}
		}
		
		private void txtMaxRotarySpeed_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void cboSpecificControl_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			chkR10Inc.Visible = cboSpecificControl.SelectedIndex == 3;
			
		}
		
		private void cboRotaryAxis_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			
		}
		
		private void txtTestValue_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateExampleValue();
		}
		
		private void UpdateExampleValue()
		{
			CommonClasses.NumberFormat unosBroj = new CommonClasses.NumberFormat();
			
			unosBroj.AlwaysPrintPoint = chkDisplayDecimalPoint.Checked;
			unosBroj.NoOfDecimals = (int) numNoOfDecimals.Value;
			unosBroj.NoOfLeadingZeros = (int) numNoOfLeadingZeros.Value;
			unosBroj.TrailingZeros = chkDisplayTrailingZeros.Checked;
			unosBroj.InMicrons = false;
			
			txtResult.Text = CommonClasses.Funkcije.FormatirajBroj(CommonClasses.Funkcije.StringToDouble(txtTestValue.Text), unosBroj);
		}
		
		private void numNoOfDecimals_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateExampleValue();
		}
		
		private void cboUnits_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
		}
		
		private void numNoOfLeadingZeros_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateExampleValue();
		}
		
		private void chkDisplayTrailingZeros_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateExampleValue();
		}
		
		private void chkDisplayDecimalPoint_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateExampleValue();
		}

		private void frmEditControl_HelpButtonClicked(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
			CommonClasses.Funkcije.OpenWebPage("http://www.vendor.example/help-Edit_existing_machine.html");
		}
	}
	
}
