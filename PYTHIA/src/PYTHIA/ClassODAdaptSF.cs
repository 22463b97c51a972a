/*
 * Plain data holding off-design scale-factor coefficients for one adapted component. It covers
 * three quantities (Eff, WA and PRDH), and each has a nominal, a lower and an upper coefficient
 * triple a, b, c. The class has no behaviour of its own: the constructor only sets neutral
 * defaults, and the class is marked Serializable.
 */
using System;

namespace PYTHIA {
	/// <summary> 当初部分負荷で計算を行いない時に使用するためのクラスだったが、詳細設計時などのデフォルトオフ性能用に使用するものとして整理。</summary>
	/// <history> クラスの要素として持っていた機能はclassRefMatchの中で持たせるものとした。</history>
	[Serializable]
	public class ClassODAdaptSF {
		public Int32 Flag;//ガス発生器の性能とは別にODマッチングさせるファン部の効率等の変化にFlagを立てる(1:単品設計、2:ダクトエンジンマッチング)
		public string BrickName;
		public Int32 Order;
		/// <summary>
		/// Defaults to 0, which matches none of the listed components.
		/// </summary>
		public Int32 AdaptedComp;//AdaptされたComponent(1:ファン、2:低圧圧縮機、3:高圧圧縮機、4:高圧タービン、5:低圧タービン)
		public double ODSFEff_a;//ファン効率スケールファクタの通常線形式(a+b*x)のa(切片)
		public double ODSFEff_b;//ファン効率スケールファクタの通常線形式(a+b*x)のb(傾き)
		public double ODSFEff_c;//ファン効率スケールファクタの通常線形式(a+b*x)のc(多次式)
		/// <summary>
		/// The lower and upper triples start equal to the nominal triple (1, 0, 0), so the band
		/// between them has zero width until it is set.
		/// </summary>
		public double ODSFEff_Lower_a;//ファン効率スケールファクタの上下限線形式(a+b*x)のa(切片)
		public double ODSFEff_Upper_a;//ファン効率スケールファクタの上下限線形式(a+b*x)のa(切片)
		public double ODSFEff_Lower_b;
		public double ODSFEff_Upper_b;
		public double ODSFEff_Lower_c;
		public double ODSFEff_Upper_c;
		//部分負荷効率計算用ファンにて作動点をMatchingさせるためのScale Factor
		public double ODSFWA_a;//ファン部流量スケールファクタの通常線形式(a+b*x)のa(切片)
		public double ODSFWA_b;//ファン部流量スケールファクタの通常線形式(a+b*x)のb(傾き)
		public double ODSFWA_c;//ファン部流量スケールファクタの通常線形式(a+b*x)のc(多次式)
		public double ODSFWA_Lower_a;
		public double ODSFWA_Upper_a;
		public double ODSFWA_Lower_b;
		public double ODSFWA_Upper_b;
		public double ODSFWA_Lower_c;
		public double ODSFWA_Upper_c;
		/// <summary>
		/// The PRDH coefficients follow the same nominal, lower and upper layout as the Eff and WA
		/// sets.
		/// </summary>
		public double ODSFPRDH_a;
		public double ODSFPRDH_b;
		public double ODSFPRDH_c;
		public double ODSFPRDH_Lower_a;
		public double ODSFPRDH_Upper_a;
		public double ODSFPRDH_Lower_b;
		public double ODSFPRDH_Upper_b;
		public double ODSFPRDH_Lower_c;
		public double ODSFPRDH_Upper_c;

		/// <summary>
		/// Every factor starts neutral, with a = 1 and b = c = 0. For example, the linear form a +
		/// b*x at x = 0.8 gives 1 + 0*0.8 = 1.0, so the component is not scaled.
		/// </summary>
		public ClassODAdaptSF() {
			Flag = 0;
			BrickName = "";
			Order = 0;
			AdaptedComp = 0;
			ODSFEff_a = 1.0;
			ODSFEff_b = 0.0;
			ODSFEff_c = 0.0;
			ODSFEff_Lower_a = 1.0;
			ODSFEff_Upper_a = 1.0;
			ODSFEff_Lower_b = 0.0;
			ODSFEff_Upper_b = 0.0;
			ODSFEff_Lower_c = 0.0;
			ODSFEff_Upper_c = 0.0;
			ODSFWA_a = 1.0;
			ODSFWA_b = 0.0;
			ODSFWA_c = 0.0;
			ODSFWA_Lower_a = 1.0;
			ODSFWA_Upper_a = 1.0;
			ODSFWA_Lower_b = 0.0;
			ODSFWA_Upper_b = 0.0;
			ODSFWA_Lower_c = 0.0;
			ODSFWA_Upper_c = 0.0;
			ODSFPRDH_a = 1.0;
			ODSFPRDH_b = 0.0;
			ODSFPRDH_c = 0.0;
			ODSFPRDH_Lower_a = 1.0;
			ODSFPRDH_Upper_a = 1.0;
			ODSFPRDH_Lower_b = 0.0;
			ODSFPRDH_Upper_b = 0.0;
			ODSFPRDH_Lower_c = 0.0;
			ODSFPRDH_Upper_c = 0.0;
		}
	}
}
