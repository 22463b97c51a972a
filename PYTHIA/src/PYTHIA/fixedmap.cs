/*
 * Defines a fixed map, with a speed axis AX and BX, CX and DX tables indexed [speed line, point],
 * and a container that allocates all the maps of a model by component kind. The container builds
 * each array from the given counts and then fills every slot with a new 20 by 20 map, so no
 * element is null after construction. COMPRE gets four slots per map; BURNER, TURBIN, NOZCON and
 * NOZDIV get two; HETHOT, DUCTER and PREMAS get one.
 */
namespace PYTHIA
{
	public class classFixedMap
	{
		public int nCN = 0;
		public int nPOINTS = 0;
		public double[] AX;
		public double[,] BX;
		public double[,] CX;
		public double[,] DX;
		public double BXM;
		public double DBX;

		/// <summary>
		/// BXM starts at 0.0 and DBX at 1.0, and the table contents are left at zero by array
		/// allocation.
		/// </summary>
		public classFixedMap(int nCN0, int nPOINTS0)
		{
			nCN = nCN0;
			nPOINTS = nPOINTS0;
			AX = new double[nCN0];
			BX = new double[nCN0, nPOINTS0];
			CX = new double[nCN0, nPOINTS0];
			DX = new double[nCN0, nPOINTS0];
			BXM = 0.0;
			DBX = 1.0;
		}
	}

	public class classFixedMapsInModel
	{
		/// <summary>
		/// These counts keep the first-dimension sizes passed to the constructor.
		/// </summary>
		public int nCOMPRE_MAPS;
		public int nTURBIN_MAPS;
		public int nBURNER_MAPS;
		public int nHETHOT_MAPS;
		public int nNOZCON_MAPS;
		public int nNOZDIV_MAPS;
		public int nDUCTER_MAPS;
		public int nPREMAS_MAPS;

		public classFixedMap[,] COMPRE_MAPS;//固定SD => COMPRE_MAPS[UI0.COMPRE_MAPS, 4]
		public classFixedMap[,] BURNER_MAPS;//固定SD => BURNER_MAPS[UI0.BURNER_MAPS, 2]
		public classFixedMap[,] TURBIN_MAPS;//固定SD => TURBIN_MAPS[UI0.TURBIN_MAPS, 2]
		public classFixedMap[] HETHOT_MAPS;//固定SD => HETHOT_MAPS[UI0.HETHOT_MAPS]
		public classFixedMap[,] NOZCON_MAPS;//固定SD => NOZCON_MAPS[UI0.NOZCON_MAPS, 2]
		public classFixedMap[,] NOZDIV_MAPS;//固定SD => NOZDIV_MAPS[UI0.NOZDIV_MAPS, 2]
		public classFixedMap[] DUCTER_MAPS;//固定SD => DUCTER_MAPS[UI0.DUCTER_MAPS]
		public classFixedMap[] PREMAS_MAPS;

		/// <summary>
		/// A count of zero gives an empty array and skips its fill loop, while a negative count
		/// throws when its array is allocated.
		/// </summary>
		public classFixedMapsInModel(int nCOMPRE_MAPS0, int nTURBIN_MAPS0, int nBURNER_MAPS0,
									 int nHETHOT_MAPS0, int nNOZCON_MAPS0, int nNOZDIV_MAPS0,
									 int nDUCTER_MAPS0, int nPREMAS_MAPS0)
		{
			nCOMPRE_MAPS = nCOMPRE_MAPS0;
			nTURBIN_MAPS = nTURBIN_MAPS0;
			nBURNER_MAPS = nBURNER_MAPS0;
			nHETHOT_MAPS = nHETHOT_MAPS0;
			nNOZCON_MAPS = nNOZCON_MAPS0;
			nNOZDIV_MAPS = nNOZDIV_MAPS0;
			nDUCTER_MAPS = nDUCTER_MAPS0;
			nPREMAS_MAPS = nPREMAS_MAPS0;

			COMPRE_MAPS = new classFixedMap[nCOMPRE_MAPS0, 4];
			BURNER_MAPS = new classFixedMap[nBURNER_MAPS0, 2];
			TURBIN_MAPS = new classFixedMap[nTURBIN_MAPS0, 2];
			HETHOT_MAPS = new classFixedMap[nHETHOT_MAPS0];
			NOZCON_MAPS = new classFixedMap[nNOZCON_MAPS0, 2];
			NOZDIV_MAPS = new classFixedMap[nNOZDIV_MAPS0, 2];
			DUCTER_MAPS = new classFixedMap[nDUCTER_MAPS0];
			PREMAS_MAPS = new classFixedMap[nPREMAS_MAPS0];

			// 上記でnew済みで入るが、念のため初期化、COMPRE等の0始まりに注意
			for (int i = 0; i < nCOMPRE_MAPS0; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					// Each map is created with 20 speed lines and 20 points whatever the count, so
					// data loaded into it must fit within 20 by 20. For example, nCOMPRE_MAPS0 = 3
					// creates 3 × 4 = 12 maps.
					COMPRE_MAPS[i, j] = new classFixedMap(20, 20);
				}
			}
			for (int i = 0; i < nTURBIN_MAPS0; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					// Two maps are created per turbine index, filling both slots of the second
					// dimension.
					TURBIN_MAPS[i, j] = new classFixedMap(20, 20);
				}
			}
			for (int i = 0; i < nBURNER_MAPS0; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					BURNER_MAPS[i, j] = new classFixedMap(20, 20);
				}
			}
			for (int i = 0; i < nHETHOT_MAPS0; i++)
			{
				// Single-slot kinds get exactly one map per index.
				HETHOT_MAPS[i] = new classFixedMap(20, 20);
			}
			for (int i = 0; i < nNOZCON_MAPS0; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					NOZCON_MAPS[i, j] = new classFixedMap(20, 20);
				}
			}
			for (int i = 0; i < nNOZDIV_MAPS0; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					NOZDIV_MAPS[i, j] = new classFixedMap(20, 20);
				}
			}
			for (int i = 0; i < nDUCTER_MAPS0; i++)
			{
				DUCTER_MAPS[i] = new classFixedMap(20, 20);
			}
			for (int i = 0; i < nPREMAS_MAPS0; i++)
			{
				// PREMAS is filled in the same way as HETHOT and DUCTER, one 20 by 20 map per
				// index.
				PREMAS_MAPS[i] = new classFixedMap(20, 20);
			}
		}
	}
}
