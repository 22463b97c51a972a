/*
 * Saves and restores a neural-network degradation setting for an engine model as a binary file
 * named after the model path, and writes column titles for two sample text files.
 * PutNNDegradationSet writes a component count followed by eight DegradationData records, and
 * GetNNDegradationSet reads them back in that same order, so the two must change together.
 * WriteNNSampleTitles writes input parameter titles to the first file and, depending on sample and
 * diagnostic type, output titles to the second. Failures are reported through message boxes, not
 * thrown.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace PYTHIA
{
public static class NNFunctions
{
	public static void PutNNDegradationSet (string FortranFilePathNameStr, int NumDegradedComponents, DegradationData[] DegradationSet)
	{
		int i = 0;
		string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
		string FullFileName = FortranFilePathNameStr + ModelName;
		// The setting file is the model path plus model name plus this suffix, shared with
		// GetNNDegradationSet so both use the same file.
		string NNDegradeSettingFileName = FullFileName + "_NNDegradeSetting.epr";
		
		try
		{
			BinaryFormatter bfm = new BinaryFormatter();
			FileStream stm = new FileStream(NNDegradeSettingFileName, FileMode.OpenOrCreate, FileAccess.Write);
			
			bfm.Serialize(stm, NumDegradedComponents);
			// Exactly eight records, indices 0 to 7, are written after the count, so
			// DegradationSet must hold at least eight entries whatever NumDegradedComponents is.
			for (i = 0; i <= 7; i++)
			{
				bfm.Serialize(stm, DegradationSet[i]);
			}
			stm.Close();
		}
		catch (System.Runtime.Serialization.SerializationException)
		{
			// Only serialization errors are caught here; I/O errors from opening the stream
			// propagate to the caller.
			MessageBox.Show("Error writing to NN Degradation Setting file!");
		}
	}
	
	/// <summary>
	/// Returns eight default records if the file is missing or unreadable. SettingExist becomes
	/// true only after every record is read, but NumDegradedComponents may already be updated if
	/// reading fails partway.
	/// </summary>
	public static DegradationData[] GetNNDegradationSet (string FortranFilePathNameStr, ref int NumDegradedComponents, ref bool SettingExist)
	{
		int i = 0;
		string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
		string FullFileName = FortranFilePathNameStr + ModelName;
		DegradationData[] DegradationSet = new DegradationData[8];
		
		for (i = 0; i <= 7; i++)
		{
			DegradationSet[i] = new DegradationData();
		}
		string NNDegradeSettingFileName = FullFileName + "_NNDegradeSetting.epr";
		
		if (File.Exists(NNDegradeSettingFileName))
		{
			try
			{
				BinaryFormatter bfm = new BinaryFormatter();
				// The binder from EngineModel resolves the stored types during deserialization.
				bfm.Binder = new EngineModel.ModelFileBinder();
				FileStream stm = new FileStream(NNDegradeSettingFileName, FileMode.Open, FileAccess.Read);
				
				NumDegradedComponents = (int) bfm.Deserialize(stm);
				for (i = 0; i <= 7; i++)
				{
					DegradationSet[i] = (DegradationData) bfm.Deserialize(stm);
					// The file-level count is copied into every record so each carries the total
					// number of degraded components.
					DegradationSet[i].NumDegraded = NumDegradedComponents;
				}
				stm.Close();
				SettingExist = true;
			}
			catch (System.IO.IOException)
			{
				MessageBox.Show("Error recovery degradation setting!");
			}
			catch (System.Runtime.Serialization.SerializationException)
			{
				MessageBox.Show("Error recovery degradation setting!");
			}
		}
		return DegradationSet;
	}
	
	public static void WriteNNSampleTitles (string FortranFilePathNameStr, string TempFileName1, string TempFileName2, int NNSampleType, int DiagnosticType, int NumDegradedComponents, DegradationData[] DegradationSet, int[] SelectedComponents, int NumOffDesgn, int NumMeasureData, string[] Parameter)
	{
	    int i = 0;
	    int j = 0;
	    int m = 0;
	    int k = 0;
	    string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
	    string Titles = "";
	    System.IO.FileStream stm1;
	    /* Open the template file. */
	    try
	    {
	        stm1 = new System.IO.FileStream(TempFileName1, System.IO.FileMode.Create);
	    }
	    catch (System.IO.IOException ex1)
	    {
	        MessageBox.Show(ex1.Message, "Error in opening TempFileName1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
	        return ;
	    }
	    
	    System.IO.StreamWriter OutFile1 = new System.IO.StreamWriter(stm1);
	    
	    // Joins Parameter[0] through Parameter[N] with ", ", where N is NumOffDesgn +
	    // NumMeasureData, so Parameter needs N + 1 entries; for example, 2 and 3 write six names.
	    for (i = 0; i <= NumOffDesgn + NumMeasureData - 1; i++)
	    {
	        Titles = Titles + Parameter[i] + ", ";
	    }
	    Titles = Titles + Parameter[NumOffDesgn + NumMeasureData];
	    OutFile1.Write(Titles);
	    // WriteLine("\n") leaves a blank line after the titles.
	    OutFile1.WriteLine("\n");
	    
	     Titles = "";
	    System.IO.FileStream stm2;
	    
	    /* Open the template file. */
	    try
	    {
	        stm2 = new System.IO.FileStream(TempFileName2, System.IO.FileMode.Create);
	    }
	    catch (System.IO.IOException ex2)
	    {
	        // The first writer is closed before returning so its file handle is not left open.
	        OutFile1.Close();
	        MessageBox.Show(ex2.Message, "Error in opening TempFileName2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
	        return ;
	    }
	    
	    System.IO.StreamWriter OutFile2 = new System.IO.StreamWriter(stm2);
	    
	    // Sample type 1 writes a diagnostic heading to the second file; any other type repeats the
	    // parameter titles there. A diagnostic type other than 1, 2 or 3 writes nothing to it.
	    if (NNSampleType == 1)
	    {
	        int DiagnosticSelect = DiagnosticType;
	        if (DiagnosticSelect == 1)
	        {
	            OutFile2.Write("Fault Detection / 0=no fault; 1=faulty");
	            OutFile2.WriteLine("\n");
	            /* Case for fault detection method. */
	        }
	        else if (DiagnosticSelect == 2)
	        {
	            // Lists the first NumDegradedComponents records, the last without a trailing
	            // comma, so at least one degraded component is required.
	            for (j = 0; j <= NumDegradedComponents - 2; j++)
	            {
	                Titles = Titles + DegradationSet[j].BrickName + Convert.ToString(DegradationSet[j].BrickOrder) + ", ";
	            }
	            Titles = Titles + DegradationSet[NumDegradedComponents - 1].BrickName + Convert.ToString(DegradationSet[NumDegradedComponents - 1].BrickOrder);
	            OutFile2.Write("Fault Isolation / 0=no fault; 1=faulty");
	            OutFile2.WriteLine("\n");
	            OutFile2.Write(Titles);
	            OutFile2.WriteLine("\n");
	            /* Case for fault isolation method. */
	        }
	        else if (DiagnosticSelect == 3)
	        {
	            for (k = 0; k <= NumDegradedComponents - 2; k++)
	            {
	                // A BURNER gets only an Eff column, while other components get FC and Eff; for
	                // example COMP1 then BURNER1 gives "COMP1 FC, COMP1 Eff, BURNER1 Eff".
	                if (DegradationSet[k].BrickName != "BURNER")
	                {
	                    Titles = Titles + DegradationSet[k].BrickName + Convert.ToString(DegradationSet[k].BrickOrder) + " FC, " + DegradationSet[k].BrickName + Convert.ToString(DegradationSet[k].BrickOrder) + " Eff, ";
	                }
	                else
	                {
	                    Titles = Titles + DegradationSet[k].BrickName + Convert.ToString(DegradationSet[k].BrickOrder) + " Eff,";
	                }
	            }
	            if (DegradationSet[NumDegradedComponents - 1].BrickName != "BURNER")
	            {
	                Titles = Titles + DegradationSet[NumDegradedComponents - 1].BrickName + Convert.ToString(DegradationSet[NumDegradedComponents - 1].BrickOrder) + " FC, " + DegradationSet[NumDegradedComponents - 1].BrickName + Convert.ToString(DegradationSet[NumDegradedComponents - 1].BrickOrder) + " Eff";
	            }
	            else
	            {
	                Titles = Titles + DegradationSet[NumDegradedComponents - 1].BrickName + Convert.ToString(DegradationSet[NumDegradedComponents - 1].BrickOrder) + " Eff";
	            }
	            OutFile2.Write("Fault Quantification");
	            OutFile2.WriteLine("\n");
	            OutFile2.Write(Titles);
	            OutFile2.WriteLine("\n");
	        }
	    }
	    else
	    {
	        // Same titles as the first file, for sample types other than 1.
	        for (m = 0; m <= NumOffDesgn + NumMeasureData - 1; m++)
	        {
	            Titles = Titles + Parameter[m] + ", ";
	        }
	        Titles = Titles + Parameter[NumOffDesgn + NumMeasureData];
	        OutFile2.Write(Titles);
	        OutFile2.WriteLine("\n");
	    }
	    // Closing flushes both writers; until here the text may still be buffered.
	    OutFile1.Close();
	    OutFile2.Close();
	}
}
}
