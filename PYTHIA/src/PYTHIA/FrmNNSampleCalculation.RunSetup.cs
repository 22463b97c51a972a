/*
 * Handles the user actions of the neural-network sample form. These cover starting a run, paging
 * through and labelling the measured parameters, picking the uncertainty mode, engine status and
 * components, and turning slider positions into noise, bias and condition values. Most handlers
 * just update shared form fields such as SelectedComponents, NoiseMultiplier, BiasMultiplier,
 * EngineStatus, UncertaintyType and TotalPoints, along with their on-screen controls.
 * buttonStart_Click reads those fields to build a run: it writes the sample titles, packs the
 * selected degradation data, opens two temporary files for appending as fstr_out1 and fstr_out2,
 * and then calls the clean or degraded generator. The estimated total sample count is recomputed
 * when the engine status or a component selection changes, as the per-case point count times the
 * number of degradation grid cases.
 */
#region Using directives

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace PYTHIA
{
	public partial class FrmNNSampleCalculation : Form
	{
		/// <summary>
		/// Builds and runs one sample generation from the current form state. The order matters:
		/// the selection flags are rebuilt from the controls before the titles are written and the
		/// degradation data is packed. Both writers are opened before the generator is called and
		/// closed only after it returns.
		/// </summary>
		private void buttonStart_Click (object sender, EventArgs e)
		{
			menuSaveMeasurementAs.Enabled = true;
			menuSaveTargetAs.Enabled = true;
			progressBarNNSample.Value = 0;
			progressBarNNSample.ForeColor = Color.Black;
			buttonAppend.Enabled = true;
			timerParameters.Enabled = false;

			// Convert.ToInt32 throws a FormatException on empty or non-numeric text and an
			// OverflowException past the int range. The menu and check box handlers read the same
			// box with int.TryParse instead.
			SamplePoints = Convert.ToInt32 (textBoxPoints.Text);

			// If neither radio button is checked, NNSampleType keeps whatever value it held
			// before.
			if (radioButtonEngineSamples.Checked == true)
				NNSampleType = 1;
			if (radioButtonSensorSamples.Checked == true)
				NNSampleType = 2;

			// Engine combo indices 0, 1 and 2 map to types 1, 2 and 3, and any other index leaves
			// the earlier value. For sensor samples the sensor combo overrides this afterwards, so
			// sensor index 0 gives type 1.
			if (comboBoxEngineSamples.SelectedIndex == 0)
				ComponentDiagnosticType = 1;
			if (comboBoxEngineSamples.SelectedIndex == 1)
				ComponentDiagnosticType = 2;
			if (comboBoxEngineSamples.SelectedIndex == 2)
				ComponentDiagnosticType = 3;
			if (NNSampleType == 2)
				ComponentDiagnosticType = comboBoxSensorSamples.SelectedIndex + 1;

			// The count and all seven flags are cleared first, so a box unchecked since the last
			// run is not left marked as selected.
			NumDegradedComponentsLocal = 0;

			for (int i = 0; i < 7; ++i)
				SelectedComponents [i] = 0;

			// Check box N maps to SelectedComponents[N-1]. Each checked box sets its flag to 1 and
			// adds one to the local count.
			for(int i = 0; i < 7; ++i)
			{
				switch (i)
				{
					case 0: 
						if (checkBoxComponent1.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
					case 1:
						if (checkBoxComponent2.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
					case 2: 
						if (checkBoxComponent3.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
					case 3: 
						if (checkBoxComponent4.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
					case 4: 
						if (checkBoxComponent5.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
					case 5: 
						if (checkBoxComponent6.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
					case 6: 
						if (checkBoxComponent7.Checked == true)
						{
							SelectedComponents [i] = 1;
							NumDegradedComponentsLocal = NumDegradedComponentsLocal + 1;
						}
						break;
				} //switch i
			}//for i

			// Called after the flags are rebuilt, so the titles reflect the check boxes as they
			// stand when Start is pressed.
			NNFunctions.WriteNNSampleTitles (FortranFilePathNameStr, TempFileName1, TempFileName2, NNSampleType, ComponentDiagnosticType, NumDegradedComponents, DegradationSet, SelectedComponents, NumOffDesgn, NumMeasureData, Parameter);

			// identify which components have degradation
			for (int i = 0; i < 7; ++i)
				DegradationSetLocal [i] = new DegradationData();
			// Packs the selected entries to the front in their original order, so
			// DegradationSetLocal[k] is the k-th selected component. For example, with boxes 2 and
			// 5 checked, slots 0 and 1 take DegradationSet[1] and DegradationSet[4], and slots 2
			// to 6 keep the objects created just above. The counter starts at -1 so the first
			// increment lands on slot 0.
			int counter=-1;
			for (int i = 0; i < 7; ++i)
			{
				if (SelectedComponents [i] == 1)
				{ 
					counter = counter+1;
					DegradationSetLocal [counter] = DegradationSet [i]; 
				}
			}
  
			string ModelName = EngineModel.GetModelName (FortranFilePathNameStr);
			// The folder string and the model name are joined directly, with no separator added
			// between them.
			string ModelPath = FortranFilePathNameStr + ModelName;
  
			// The noise type is derived from the measurement table before any sample is written.
			NoiseType = GeneralFunctions.GetNoiseType (NumOffDesgn, NumMeasureData, Measurement);
  
			// open the output files before writing
			try
			{
				// FileMode.Append creates the file if it is missing and otherwise writes from its
				// end, so each run adds to what earlier runs left. Only IOException is caught; in
				// that case the message is shown and the handler returns before anything is
				// generated.
				write1 = new FileStream (TempFileName1, FileMode.Append);
			}
			catch (IOException ex)
			{
				MessageBox.Show (ex.Message, "Error in opening TempFileName1", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
  
			fstr_out1 = new StreamWriter (write1);

			try
			{
				// The second file is opened the same way, and a failure here also returns without
				// generating.
				write2 = new FileStream (TempFileName2,FileMode.Append);
			}
			catch (IOException ex)
			{
				MessageBox.Show (ex.Message, "Error in opening TempFileName2", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
  
			fstr_out2 = new StreamWriter (write2);
			// EngineStatus 1 is set by the Clean menu item. Any other value, including 2 from the
			// Degraded item, takes the degraded path.
			if (EngineStatus == 1)
				GenerateCleanNNSamples ();
			else
				GenerateDegradedNNSamples ();
  
			// Closing the writers flushes their buffered text to the files. This is reached only
			// when the generator returns normally.
			fstr_out1.Close ();
			fstr_out2.Close ();
  
			// A green bar marks a run that got through generation and closing; it was set to black
			// at the start.
			progressBarNNSample.ForeColor = Color.Green; 
		}

		/// <summary>
		/// Returns the view to the first parameter page, redraws its labels and shows only the
		/// sliders that page uses.
		/// </summary>
		private void buttonPreviousScreen_Click (object sender, EventArgs e)
		{
			buttonNextScreen.Enabled=true;
			buttonPreviousScreen.Enabled=false;
			PageNumber=1;
			ShowParameters(PageNumber);
			UpdatehScrollBarNoise (PageNumber);
		}
  
  

		/// <summary>
		/// Draws the parameter names and their WinYMean values as white text onto
		/// pictureBoxParaRefValue through graphicsObject1. Row i goes at Y1_ref + i*dY1 for the
		/// name and Y2_ref + i*dY2 for the value, so row 2 sits two row heights below the first.
		/// </summary>
		private void ShowParameters(int PageNumber)
		{
			SolidBrush brush;
  
  
			brush=new SolidBrush(Color.White);
			// Refresh repaints the picture box, which clears the text drawn for the previous page
			// before the new rows are drawn on top.
			pictureBoxParaRefValue.Refresh();
  
  
			pictureBoxParaRefValue.Refresh();
			if(PageNumber==1)
			{
				for(int i=0; i<NumPara1; i++)
				{
					CurrentX=X1_ref; CurrentY=Y1_ref+i*dY1;
					// When the default naming item is checked, the built-in name is shown with its
					// unit appended. Otherwise the customer name is shown with no unit.
					if(menuMeasurementNameDefault.Checked==true)
						graphicsObject1.DrawString(Parameter[i]+ParaUnit[i],Font, brush, System.Convert.ToSingle (CurrentX), System.Convert.ToSingle (CurrentY));
					else
						graphicsObject1.DrawString(ParameterCustomer[i],Font, brush, System.Convert.ToSingle (CurrentX), System.Convert.ToSingle (CurrentY));
  
					CurrentX=X2_ref; CurrentY=Y2_ref+i*dY2;
					// The value is written with Convert.ToString's default formatting, so no
					// rounding or fixed decimals are applied.
					graphicsObject1.DrawString(Convert.ToString(WinYMean[i]),Font, brush, System.Convert.ToSingle (CurrentX), System.Convert.ToSingle (CurrentY));
				}
			}
			else 
			{//PageNumber==2
				// Page 2 reads from index 8 onward, so its first row shows parameter 8; page 1
				// covers indices 0 to 7.
				for(int i=0; i<NumPara2; i++)
				{
					CurrentX=X1_ref; CurrentY=Y1_ref+i*dY1;
					if(menuMeasurementNameDefault.Checked==true)
						graphicsObject1.DrawString(Parameter[i+8]+ParaUnit[i+8],Font, brush, System.Convert.ToSingle (CurrentX), System.Convert.ToSingle (CurrentY));
					else
						graphicsObject1.DrawString(ParameterCustomer[i+8],Font, brush, System.Convert.ToSingle (CurrentX), System.Convert.ToSingle (CurrentY));
      
					CurrentX=X2_ref; CurrentY=Y2_ref+i*dY2;
        
					graphicsObject1.DrawString(Convert.ToString(WinYMean[i+8]),Font, brush, System.Convert.ToSingle (CurrentX), System.Convert.ToSingle (CurrentY));
				}
			}
		}//ShowParameters



		private void UpdatehScrollBarNoise (int PageNumber)
		{//For each screen, we have a different number of parameters (8 parameters vs. 7 parameters).
			//So, we need to update the bias and noise components that pertain to this screen
			int NDisplayed = 0;
			// A page number other than 1 or 2 leaves NDisplayed at 0, which hides all eight slider
			// sets. Only eight sets exist, so an NDisplayed above 8 still shows just the first
			// eight.
			switch (PageNumber)
			{
				case 1:
					NDisplayed = NumPara1;
					break;
				case 2:
					NDisplayed = NumPara2;
					break;
			}
			//Turn on the bias and noise sliders for the necessary parameters and turn off those that are
			//not needed for this screen.
			for (int i = 0; i < NDisplayed; ++i)
			{
				switch (i+1)
				{
					case 1:
						hScrollBarNoise1.Enabled = true;
						hScrollBarNoise1.Visible = true;
						hScrollBarBias1.Enabled = true;
						hScrollBarBias1.Visible = true;
						textBoxNoise1.Visible = true;
						textBoxBias1.Visible = true;
						break;
					case 2:
						hScrollBarNoise2.Enabled = true;
						hScrollBarNoise2.Visible = true;
						hScrollBarBias2.Enabled = true;
						hScrollBarBias2.Visible = true;
						textBoxNoise2.Visible = true;
						textBoxBias2.Visible = true;
						break;
					case 3:
						hScrollBarNoise3.Enabled = true;
						hScrollBarNoise3.Visible = true;
						hScrollBarBias3.Enabled = true;
						hScrollBarBias3.Visible = true;
						textBoxNoise3.Visible = true;
						textBoxBias3.Visible = true;
						break;
					case 4:
						hScrollBarNoise4.Enabled = true;
						hScrollBarNoise4.Visible = true;
						hScrollBarBias4.Enabled = true;
						hScrollBarBias4.Visible = true;
						textBoxNoise4.Visible = true;
						textBoxBias4.Visible = true;
						break;
					case 5:
						hScrollBarNoise5.Enabled = true;
						hScrollBarNoise5.Visible = true;
						hScrollBarBias5.Enabled = true;
						hScrollBarBias5.Visible = true;
						textBoxNoise5.Visible = true;
						textBoxBias5.Visible = true;
						break;
					case 6:
						hScrollBarNoise6.Enabled = true;
						hScrollBarNoise6.Visible = true;
						hScrollBarBias6.Enabled = true;
						hScrollBarBias6.Visible = true;
						textBoxNoise6.Visible = true;
						textBoxBias6.Visible = true;
						break;
					case 7:
						hScrollBarNoise7.Enabled = true;
						hScrollBarNoise7.Visible = true;
						hScrollBarBias7.Enabled = true;
						hScrollBarBias7.Visible = true;
						textBoxNoise7.Visible = true;
						textBoxBias7.Visible = true;
						break;
					case 8:
						hScrollBarNoise8.Enabled = true;
						hScrollBarNoise8.Visible = true;
						hScrollBarBias8.Enabled = true;
						hScrollBarBias8.Visible = true;
						textBoxNoise8.Visible = true;
						textBoxBias8.Visible = true;
						break;
				}//switch (i+1)
			}//for (int i = 0; i < NDisplayed; ++i)

			// Unused sets are only made invisible, not disabled. The first loop re-enables them
			// when a page that needs them is shown.
			for (int i = NDisplayed; i < 8; ++i)
			{
				switch (i + 1)
				{
					case 1:
						hScrollBarNoise1.Visible=false;
						hScrollBarBias1.Visible=false;
						textBoxNoise1.Visible=false;
						textBoxBias1.Visible=false;
						break;
					case 2:
						hScrollBarNoise2.Visible=false;
						hScrollBarBias2.Visible=false;
						textBoxNoise2.Visible=false;
						textBoxBias2.Visible=false;
						break;
					case 3:
						hScrollBarNoise3.Visible=false;
						hScrollBarBias3.Visible=false;
						textBoxNoise3.Visible=false;
						textBoxBias3.Visible=false;
						break;
					case 4:
						hScrollBarNoise4.Visible=false;
						hScrollBarBias4.Visible=false;
						textBoxNoise4.Visible=false;
						textBoxBias4.Visible=false;
						break;
					case 5:
						hScrollBarNoise5.Visible=false;
						hScrollBarBias5.Visible=false;
						textBoxNoise5.Visible=false;
						textBoxBias5.Visible=false;
						break;
					case 6:
						hScrollBarNoise6.Visible=false;
						hScrollBarBias6.Visible=false;
						textBoxNoise6.Visible=false;
						textBoxBias6.Visible=false;
						break;
					case 7:
						hScrollBarNoise7.Visible=false;
						hScrollBarBias7.Visible=false;
						textBoxNoise7.Visible=false;
						textBoxBias7.Visible=false;
						break;
					case 8:
						hScrollBarNoise8.Visible=false;
						hScrollBarBias8.Visible=false;
						textBoxNoise8.Visible=false;
						textBoxBias8.Visible=false;
						break;
				}//switch (i+1)
			}//for (int i = NDisplayed; i < 8; ++i)
		}//Update hScroll bar noise


		/// <summary>
		/// The four uncertainty menu items behave as a radio group. Each one sets UncertaintyType
		/// (1 noise and bias, 2 noise, 3 bias, 4 none), checks itself, unchecks the other three and
		/// shows only the matching slider groups; the first three also redraw the current page.
		/// </summary>
		private void menuUncertaintyNoiseBias_Click (object sender, EventArgs e)
		{
			UncertaintyType=1;
			ShowParameters(PageNumber);

			pictureBoxParaRefValue.Visible=true;
			labelValue.Visible=true;
			labelViewScreen.Visible=true;
			buttonNextScreen.Visible=true;
			buttonPreviousScreen.Visible=true;
			labelNoise1.Visible=true; labelNoise2.Visible=true;groupBoxNoise.Visible=true;
			labelBias1.Visible=true; labelBias2.Visible=true; groupBoxBias.Visible=true;
			menuUncertaintyNoiseBias.Checked=true;
			menuUncertaintyNoise.Checked=false;
			menuUncertaintyBias.Checked=false;
			menuUncertaintyWithout.Checked=false;
		}

		private void menuUncertaintyNoise_Click (object sender, EventArgs e)
		{
			UncertaintyType=2;
			ShowParameters(PageNumber);

			pictureBoxParaRefValue.Visible=true;
			labelValue.Visible=true;
			labelViewScreen.Visible=true;
			buttonNextScreen.Visible=true;
			buttonPreviousScreen.Visible=true;
			labelNoise1.Visible=true; labelNoise2.Visible=true;groupBoxNoise.Visible=true;
			labelBias1.Visible=false; labelBias2.Visible=false; groupBoxBias.Visible=false;
			menuUncertaintyNoiseBias.Checked=false;
			menuUncertaintyNoise.Checked=true;
			menuUncertaintyBias.Checked=false;
			menuUncertaintyWithout.Checked=false;
		}

		private void menuUncertaintyBias_Click (object sender, EventArgs e)
		{
			UncertaintyType=3;
			ShowParameters(PageNumber);

			pictureBoxParaRefValue.Visible=true;
			labelValue.Visible=true;
			labelViewScreen.Visible=true;
			buttonNextScreen.Visible=true;
			buttonPreviousScreen.Visible=true;
			labelNoise1.Visible=false;labelNoise2.Visible=false;groupBoxNoise.Visible=false;
			labelBias1.Visible=true; labelBias2.Visible=true; groupBoxBias.Visible=true;
			menuUncertaintyNoiseBias.Checked=false;
			menuUncertaintyNoise.Checked=false;
			menuUncertaintyBias.Checked=true;
			menuUncertaintyWithout.Checked=false;
		}

		/// <summary>
		/// With no uncertainty, the whole parameter panel and its paging buttons are hidden. No
		/// redraw is done because nothing is shown.
		/// </summary>
		private void menuUncertaintyWithout_Click (object sender, EventArgs e)
		{
			UncertaintyType=4;
			pictureBoxParaRefValue.Visible=false;
			labelValue.Visible=false;
			labelViewScreen.Visible=false;
			buttonNextScreen.Visible=false;
			buttonPreviousScreen.Visible=false;
			labelNoise1.Visible=false;labelNoise2.Visible=false;groupBoxNoise.Visible=false;
			labelBias1.Visible=false;labelBias2.Visible=false;
			groupBoxBias.Visible=false;
			menuUncertaintyNoiseBias.Checked=false;
			menuUncertaintyNoise.Checked=false;
			menuUncertaintyBias.Checked=false;
			menuUncertaintyWithout.Checked=true;
		}

		/// <summary>
		/// Stores choice 1 in the screen settings and writes them out under FortranFilePathNameStr.
		/// The check marks are set before ShowParameters runs, because that method reads
		/// menuMeasurementNameDefault.Checked to pick which names to draw.
		/// </summary>
		private void menuMeasurementNameDefault_Click (object sender, EventArgs e)
		{
			ScreenSetting.MeasurementName=1;
			SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);
			menuMeasurementNameDefault.Checked=true;
			menuMeasurementNameCustomer.Checked=false;
			ShowParameters(PageNumber);
		}

		private void menuMeasurementNameCustomer_Click (object sender, EventArgs e)
		{
			// Choice 2 selects the customer names and is saved in the same way.
			ScreenSetting.MeasurementName=2;
			SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);
			menuMeasurementNameDefault.Checked=false;
			menuMeasurementNameCustomer.Checked=true;
			ShowParameters(PageNumber);
		}


		/// <summary>
		/// Clean status turns off component selection, resets the sample combo to its first entry
		/// and clears all seven component boxes.
		/// </summary>
		private void menuEngineStatusClean_Click (object sender, EventArgs e)
		{
			EngineStatus=1;
			menuEngineStatusClean.Checked=true;
			menuEngineStatusDegraded.Checked=false;
			groupBoxComponentSelection.Enabled=false;
			comboBoxEngineSamples.Text="Fault Detection";
			comboBoxEngineSamples.SelectedIndex=0;
  
			checkBoxComponent1.Checked=false;
			checkBoxComponent2.Checked=false;
			checkBoxComponent3.Checked=false;
			checkBoxComponent4.Checked=false;
			checkBoxComponent5.Checked=false;
			checkBoxComponent6.Checked=false;
			checkBoxComponent7.Checked=false;

			// This runs after the boxes are cleared, so the displayed total is the last stored
			// SamplePoints for a single case. It replaces whatever total was computed while the
			// boxes were being cleared, and SamplePoints is not reparsed here.
			TotalPoints=SamplePoints;
			textBoxTotalSamples.Text=Convert.ToString(TotalPoints);
		}

		/// <summary>
		/// Estimates the total sample count for a degraded engine. It multiplies SamplePoints by
		/// the product of the grid sizes of each selected component among the first
		/// NumDegradedComponents entries.
		/// </summary>
		private void menuEngineStatusDegraded_Click (object sender, EventArgs e)
		{
			int TotalPointsTemp=1;
			int TotalCases=1;
			// This reparses the per-case point count on every call; an empty or non-numeric box
			// counts as zero.
			int.TryParse(textBoxPoints.Text, out SamplePoints);
  
			EngineStatus=2;
			menuEngineStatusClean.Checked=false;
			menuEngineStatusDegraded.Checked=true;

			groupBoxComponentSelection.Enabled=true;
			for(int i=0; i<NumDegradedComponents; i++)
			{
				// COMPRE and TURBIN components each add an FC grid and an Eff grid, and BURNER
				// adds only an Eff grid. Brick names are compared exactly, and any other name adds
				// a factor of 1.
				if(SelectedComponents[i]==1)
				{ 
					if(DegradationSet[i].BrickName=="COMPRE")
					{
						// A grid from Min to Max with step S has 1 + |Max-Min|/|S| points.
						// Convert.ToInt32 rounds to the nearest whole number, so a ratio such as
						// 2.9999 from floating-point error still counts as 3. For example, FCMin
						// -0.03, FCMax 0 and FCStep 0.01 give 4 cases, and a zero step counts as
						// one case.
						if(Math.Abs(DegradationSet[i].FCStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].FCMax-DegradationSet[i].FCMin)/Math.Abs(DegradationSet[i].FCStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="COMPRE")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}

					if(DegradationSet[i].BrickName=="BURNER")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="TURBIN")
					{
						if(Math.Abs(DegradationSet[i].FCStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].FCMax-DegradationSet[i].FCMin)/Math.Abs(DegradationSet[i].FCStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="TURBIN")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}

				}//if(SelectedComponents[i]==1)
      
			}//for(int i=0; i<NumDegradedComponents; i++)

			// For example, one selected COMPRE with 4 FC cases and 3 Eff cases gives a product of
			// 12, so 100 points per case give 1200. With nothing selected the product stays 1 and
			// the total equals SamplePoints.
			TotalPoints=SamplePoints*TotalPointsTemp;
			textBoxTotalSamples.Text=Convert.ToString(TotalPoints);
		}

		private void menuFileReturn_Click (object sender, EventArgs e)
		{
			Close ();
		}

		private void menuReturn_Click (object sender, EventArgs e)
		{
			Close();
		}



		/// <summary>
		/// Maps the slider position to a noise multiplier using integer arithmetic, multiplying
		/// before dividing. Position 0 gives 1, 50 gives 4 + 1 = 5 and 100 gives 10, while
		/// positions 0 to 11 all truncate to 1. The other noise sliders fill NoiseMultiplier[1] to
		/// [7] in the same way.
		/// </summary>
		private void hScrollBarNoise1_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[0]=(9*hScrollBarNoise1.Value/100)+1;
			textBoxNoise1.Text=Convert.ToString(NoiseMultiplier[0]);
		}


		private void hScrollBarNoise2_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[1]=(9*hScrollBarNoise2.Value/100)+1;
			textBoxNoise2.Text=Convert.ToString(NoiseMultiplier[1]);
		}

		private void hScrollBarNoise3_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[2]=(9*hScrollBarNoise3.Value/100)+1;
			textBoxNoise3.Text=Convert.ToString(NoiseMultiplier[2]);
		}

		private void hScrollBarNoise4_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[3]=(9*hScrollBarNoise4.Value/100)+1;
			textBoxNoise4.Text=Convert.ToString(NoiseMultiplier[3]);
		}

		private void hScrollBarNoise5_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[4]=(9*hScrollBarNoise5.Value/100)+1;
			textBoxNoise5.Text=Convert.ToString(NoiseMultiplier[4]);
		}

		private void hScrollBarNoise6_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[5]=(9*hScrollBarNoise6.Value/100)+1;
			textBoxNoise6.Text=Convert.ToString(NoiseMultiplier[5]);
		}

		private void hScrollBarNoise7_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[6]=(9*hScrollBarNoise7.Value/100)+1;
			textBoxNoise7.Text=Convert.ToString(NoiseMultiplier[6]);
		}

		private void hScrollBarNoise8_Scroll(object sender, ScrollEventArgs e)
		{
			NoiseMultiplier[7]=(9*hScrollBarNoise8.Value/100)+1;
			textBoxNoise8.Text=Convert.ToString(NoiseMultiplier[7]);
		}



		/// <summary>
		/// Maps the bias slider through 3*v/10 - 15 with integer division. Position 0 gives -15, 50
		/// gives 0 and 100 gives 15, while 7 gives 21/10 = 2 and so -13. Sliders 2 to 8 fill
		/// BiasMultiplier[1] to [7] in the same way.
		/// </summary>
		private void hScrollBarBias1_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[0]=(3*hScrollBarBias1.Value/10)-15;
			textBoxBias1.Text=Convert.ToString(BiasMultiplier[0]);
		}

		private void hScrollBarBias2_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[1]=(3*hScrollBarBias2.Value/10)-15;
			textBoxBias2.Text=Convert.ToString(BiasMultiplier[1]);
		}

		private void hScrollBarBias3_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[2]=(3*hScrollBarBias3.Value/10)-15;
			textBoxBias3.Text=Convert.ToString(BiasMultiplier[2]);
		}

		private void hScrollBarBias4_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[3]=(3*hScrollBarBias4.Value/10)-15;
			textBoxBias4.Text=Convert.ToString(BiasMultiplier[3]);
		}

		private void hScrollBarBias5_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[4]=(3*hScrollBarBias5.Value/10)-15;
			textBoxBias5.Text=Convert.ToString(BiasMultiplier[4]);
		}

		private void hScrollBarBias6_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[5]=(3*hScrollBarBias6.Value/10)-15;
			textBoxBias6.Text=Convert.ToString(BiasMultiplier[5]);
		}

		private void hScrollBarBias7_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[6]=(3*hScrollBarBias7.Value/10)-15;
			textBoxBias7.Text=Convert.ToString(BiasMultiplier[6]);
		}


		private void hScrollBarBias8_Scroll(object sender, ScrollEventArgs e)
		{
			BiasMultiplier[7]=(3*hScrollBarBias8.Value/10)-15;
			textBoxBias8.Text=Convert.ToString(BiasMultiplier[7]);
		}


		/// <summary>
		/// Shows the operating condition as the slider position times its scale factor
		/// SFCondition[0], and sliders 2 to 4 use SFCondition[1] to [3]. Only the text box is
		/// updated; no field keeps the product.
		/// </summary>
		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			textBoxCondition1.Text=Convert.ToString(hScrollBar1.Value*SFCondition[0]);
		}

		private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
		{
			textBoxCondition2.Text=Convert.ToString(hScrollBar2.Value*SFCondition[1]);
		}

		private void hScrollBar3_Scroll(object sender, ScrollEventArgs e)
		{
			textBoxCondition3.Text=Convert.ToString(hScrollBar3.Value*SFCondition[2]);
		}

		private void hScrollBar4_Scroll(object sender, ScrollEventArgs e)
		{
			textBoxCondition4.Text=Convert.ToString(hScrollBar4.Value*SFCondition[3]);
		}


		/// <summary>
		/// Syncs flag 0 with its box and recomputes the total using the same grid product as
		/// menuEngineStatusDegraded. SamplePoints is reparsed first, and empty or non-numeric text
		/// gives 0.
		/// </summary>
		private void checkBoxComponent1_CheckedChanged (object sender, EventArgs e)
		{
			int TotalPointsTemp=1;
			int TotalCases=1;
			int.TryParse(textBoxPoints.Text, out SamplePoints);
			if(checkBoxComponent1.Checked==true)
				SelectedComponents[0]=1;
			else
				SelectedComponents[0]=0;

			for(int i=0; i<NumDegradedComponents; i++)
			{
				if(SelectedComponents[i]==1)
				{ 
					if(DegradationSet[i].BrickName=="COMPRE")
					{
						if(Math.Abs(DegradationSet[i].FCStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].FCMax-DegradationSet[i].FCMin)/Math.Abs(DegradationSet[i].FCStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="COMPRE")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}

					if(DegradationSet[i].BrickName=="BURNER")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="TURBIN")
					{
						if(Math.Abs(DegradationSet[i].FCStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].FCMax-DegradationSet[i].FCMin)/Math.Abs(DegradationSet[i].FCStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="TURBIN")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
				}//if(SelectedComponents[i]==1)
			}//for(int i=0; i<NumDegradedComponents; i++)

			// Unlike the degraded menu handler, an empty selection gives a total of 0 rather than
			// SamplePoints. This count covers all seven flags, while the product loop above stops
			// at NumDegradedComponents.
			int kntr = 0;
			for (int i = 0; i < 7; ++i)
			{
				if (SelectedComponents[i] == 1)
					++kntr;
			}
			if (kntr > 0)
				TotalPoints=SamplePoints*TotalPointsTemp;
			else
				TotalPoints=0;
			textBoxTotalSamples.Text=Convert.ToString(TotalPoints);
		}//checkBoxComponent1_CheckedChanged



		/// <summary>
		/// Works like the component 1 handler, but for flag 1, so the total always reflects every
		/// box checked so far.
		/// </summary>
		private void checkBoxComponent2_CheckedChanged (object sender, EventArgs e)
		{
			int TotalPointsTemp=1;
			int TotalCases=1;
			int.TryParse(textBoxPoints.Text, out SamplePoints);

			if(checkBoxComponent2.Checked==true)
				SelectedComponents[1]=1;
			else
				SelectedComponents[1]=0;

			for(int i=0; i<NumDegradedComponents; i++)
			{
				if(SelectedComponents[i]==1)
				{ 
					if(DegradationSet[i].BrickName=="COMPRE")
					{
						if(Math.Abs(DegradationSet[i].FCStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].FCMax-DegradationSet[i].FCMin)/Math.Abs(DegradationSet[i].FCStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="COMPRE")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}

					if(DegradationSet[i].BrickName=="BURNER")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="TURBIN")
					{
						if(Math.Abs(DegradationSet[i].FCStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].FCMax-DegradationSet[i].FCMin)/Math.Abs(DegradationSet[i].FCStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
          
					if(DegradationSet[i].BrickName=="TURBIN")
					{
						if(Math.Abs(DegradationSet[i].EffStep)>0.0d)
							TotalCases=Convert.ToInt32((1.0d+Math.Abs(DegradationSet[i].EffMax-DegradationSet[i].EffMin)/Math.Abs(DegradationSet[i].EffStep)));
						else
							TotalCases=1;
						TotalPointsTemp=TotalPointsTemp*TotalCases;
					}
				}//if(SelectedComponents[i]==1)
			}//for(int i=0; i<NumDegradedComponents; i++)
			int kntr = 0;
			for (int i = 0; i < 7; ++i)
			{
				if (SelectedComponents[i] == 1)
					++kntr;
			}
			if (kntr > 0)
				TotalPoints=SamplePoints*TotalPointsTemp;
			else
				TotalPoints=0;
			textBoxTotalSamples.Text=Convert.ToString(TotalPoints);

		}//checkBoxComponent2_CheckedChanged

	}//FrmNNSampleCalculation
}//namespace
