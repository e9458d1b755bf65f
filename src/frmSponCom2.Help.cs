/*
 * Holds the help side of the main SponCom2 form, along with a set of small event handlers that
 * pass work to shared routines defined elsewhere in the partial class. MakeHelpArray fills two
 * parallel string tables: long help texts and short control labels. IdentifyNudControl maps the
 * stored mouse position on the current tab to a "text,label" index pair into those tables. The
 * moisture handlers move part of the proximate moisture value out of, and back into, the
 * ultimate-analysis hydrogen and oxygen controls, tracked by g_blnMoistureConversionMade. Range
 * checks report through errorProvider1 and set the shared tab error flags g_blnErrorOnTab1 and
 * g_blnErrorOnTab2.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.IO;

namespace SponCom2
{
	public partial class frmSponCom2 : Form
	{
		public static string g_strHelpFileCurrent = "";
		public static string g_strHtmlDir = "";
		/// <summary>
		/// Starts true. While it stays true, MoistureCommon skips its conversion step and
		/// ErrorCommonOnTotal sets no errors. It is static, so every instance of the form shares
		/// one flag.
		/// </summary>
		private static bool g_blnLoading = true;

		/// <summary>
		/// These helpers are static, so all form instances share them. ccCode rounds the moisture
		/// value for display, and sciInfo receives the moisture value and the conversion state.
		/// </summary>
		private static AnalysisCode anlCode = new AnalysisCode();
		private static CommonCode ccCode = new CommonCode();
		private static SponComInfo sciInfo = new SponComInfo();

		/// <summary>
		/// The arrays have fixed sizes of 50, 50 and 250. Using an index past 49, 49 or 249 throws
		/// IndexOutOfRangeException.
		/// </summary>
		private NumericUpDown[] g_nudArray = new NumericUpDown[50];
		private CheckBox[] g_chkArray = new CheckBox[50];
		private ComboBox[] g_cbxArray = new ComboBox[50];
		private Control[] g_ctlArray = new Control[250];
		/// <summary>
		/// Has six entries, one for each of the tab numbers 0 to 5 that HelpOpenCommon names.
		/// </summary>
		private static bool[] g_blnTabIntroShown = new bool[6];
		private static bool g_blnBadFile = false;
		#region Structures
		/// <summary>
		/// [Serializable] lets runtime serialization write this struct by its private backing
		/// fields. Because it is a struct, assigning it copies the strings, but the copy shares the
		/// same ArraryRisks array reference.
		/// </summary>
		[Serializable]
		public struct ResultsStruct
		{
			private string _strClassification;
			public string Classification
			{
				get { return _strClassification; }
				set { _strClassification = value; }
			}
			private string _strParameter;
			public string Parameter
			{
				get { return _strParameter; }
				set { _strParameter = value; }
			}
			private string _strRating;
			public string Rating
			{
				get { return _strRating; }
				set { _strRating = value; }
			}
			/// <summary>
			/// Holds a reference only. A copied ResultsStruct and the original both point at one
			/// array, so changing an element through either copy shows in both.
			/// </summary>
			private string[] _strArraryRisks;
			public string[] ArraryRisks
			{
				get { return _strArraryRisks; }
				set { _strArraryRisks = value; }
			}
		}
		/// <summary>
		/// Serializable like ResultsStruct. The arlHeader ArrayList and the TabsShown array are
		/// reference types, so copies of the struct share them instead of duplicating them.
		/// </summary>
		[Serializable]
		public struct FileHeaderCoalBedStruct
		{
			private string _strFileAndDir;
			public string FileAndDir
			{
				get { return _strFileAndDir; }
				set { _strFileAndDir = value; }
			}
			private System.Collections.ArrayList _arlHeader;
			public System.Collections.ArrayList arlHeader
			{
				get { return _arlHeader; }
				set { _arlHeader = value; }
			}
			private string _strCoalBed;
			public string CoalBed
			{
				get { return _strCoalBed; }
				set { _strCoalBed = value; }
			}
			private bool[] _blnTabsShown;
			public bool[] TabsShown
			{
				get { return _blnTabsShown; }
				set { _blnTabsShown = value; }
			}
		}
		#endregion
	#region Help Texts
		/// <summary>
		/// Fills g_strHelpArray with 37 texts (indexes 0 to 36) and g_strHelpListArray with 41
		/// labels (indexes 0 to 40). Both arrays are declared elsewhere and must be at least that
		/// long, or the assignments throw. Index 0 of the help table is the fallback text for a
		/// control that has no help.
		/// </summary>
		void MakeHelpArray()
		{
			g_strHelpArray[0] = "No Help is available for this control.";
			g_strHelpArray[1] = "The past occurrence of self-heating events in the mining, " +
				"storage, and transport of your coal indicates that the coal has a signigicant " +
				"spontaneous combustion risk. The specific risk depends on the reactivity of the " +
				"coal, geologic and mining conditions, and mining methods.";
			g_strHelpArray[2] = "Longwall entry stability is critical in preventing self-heating. " +
				"Yielding designs create fresh coal surfaces as a result of pillar crushing, and " +
				"can affect the stability of gob seals, leading to air leakage into the gob. In " +
				"general, stiff designs reduce the risk of self-heating by minimizing pillar " +
				"crushing, but these designs can lead to rib spalling and floor heave.";
			g_strHelpArray[3] = "The presence of natural burn zones in the coalbed or along " +
				"outcrops can significantly increase the self-heating risk. Coal that has undergone " +
				"prior oxidation is particularly susceptible to air and water leakage in areas where " +
				"high pressure differentials exist. The coal is also more friable than virgin coal.";
			g_strHelpArray[4] = "Faulted areas, if relatively close to the surface, can provide access " +
				"of air and water to worked-out areas. This air and water can then react with the " +
				"coal to produce heat. The grinding action along the fault can also produce coal " +
				"fines as well as serve as a possible heat source. An indirect risk factor of " +
				"faults is the slowing down of the face advance in a long wall operation, which can " +
				"lead to a build up of heat behind the supports.";
			g_strHelpArray[5] = "Longwall mining enhances many of the factors associated with " +
				"self-heating, primarily due to the formation of the gob and its subsequent " +
				"ventilation while mining the active panel. This results in a situation where " +
				"finely crushed, fresh coal surfaces are exposed to slowly moving air. Whether a " +
				"sustained heating occurs depends on several other factors, such as the amount of " +
				"coal left in the gob, the rate of advance, and the reactivity of the coal.";
			g_strHelpArray[6] = "The technique room-and-pillar is the most common technique used " +
				"in coal mining. The name room and pillar is given because it is what the mine " +
				"simulates after using this technique, since rooms are basically formed due to the " +
				"pillars left behind to support the roof.";
			g_strHelpArray[7] = "Reactions involving impurities, such as resins, can be a source " +
				"of heat generation. Resins are solidified products of secretions of certain trees " +
				"formed during the coalification process. The heat generated by these reactions " +
				"can increase the temperature of the coal and carbonaceous material, increasing its " +
				"reactivity.";
			g_strHelpArray[8] = "Previous oxidation or weathering of coal can " +
				"have a large effect on the self-heating process. The oxidation makes the coal more " +
				"friable, leading to finer coal or more coal surfaces. Although the oxidized material " +
				"is usually less reactive, the porous nature of the oxidized material can allow air to " +
				"move through the material more readily. In cases where large pressure differentials " +
				"exist across oxidized or weathered coal, air can be drawn through the coal to areas " +
				"such as gobs, where the spontaneous combustion risk is usually higher.";
			g_strHelpArray[9] = "Rib sloughage is caused by stress loading on coal pillars and " +
				"provides a source of freshly exposed coal surfaces where oxidation can take place. " +
				"Degradation of coal pillars around seals can also lead to air leakage into sealed areas.";
			g_strHelpArray[10] = "Floor heave can be extremely critical in self-heating if there are " +
				"rider seams or bands of impurities below the floor. This provides a source of fuel in " +
				"a well insulated area, where heating may develop. This situation can be aggravated if " +
				"the floor heave occurs in areas where water is present. Floor heave can also damage " +
				"seal integrity leading to air leakage paths through the floor and seals in areas where " +
				"high pressure differentials exist.";
			g_strHelpArray[11] = "The seam gradient, or dip, of the coalbed can affect the movement " +
				"of air and water in areas susceptible to self-heating. In highly dipping seams, " +
				"convection currents due to buoyancy and temperature gradients can result in airflow " +
				"into worked-out or gob areas leading to the development of self-heating. In coalbeds " +
				"susceptible to the heat-of-wetting effect, seam gradients can cause water inflow into " +
				"areas where dried coal has accumulated.";
			g_strHelpArray[12] = "The seam thickness mined is used, along with the seam thickness, to " +
				"estimate the amount of coal being left in the longwall gob, or the recovery ratio. " +
				"In general, leaving large amounts of coal in the gob increases the risk of self-heating, " +
				"by providing the fuel source. The specific risk depends on the reactivity of the coal, " +
				"the amount of air leakage behind the supports, the rate of advance/retreat, and " +
				"other factors.";
			g_strHelpArray[13] = "The depth of cover or amount of overburden can have an effect on " +
				"the self-heating of the coal. If the overburden is thin, communication paths with the " +
				"surface can develop, letting air and moisture migrate to mined-out areas. If the " +
				"overburden is thick, the ambient temperature of the mine increases, which has an effect " +
				"on the oxidation rate of the coal. Deeper coalbeds usually emit greater quanitites of " +
				"methane, requiring higher ventilation quantities. This results in higher pressure " +
				"differentials, increasing the potential for air leakage into sealed areas. Deeper " +
				"mines also usually have increased floor heave and rib sloughage, exposing more coal " +
				"surfaces to oxidation.";
			g_strHelpArray[14] = "Face and butt cleats are vertical fractures oriented perpendicular to " +
				"one another. The face cleat runs along the vertical wall of coal facing the miner. " +
				"Since coal more easily parts along cleats, a high cleat density can lead to more finely " +
				"divided coal in gobs and crushed-out areas, providing increased surface area for oxidation. " +
				"Highly cleated pillars can allow air leakage through the coal where high pressure " +
				"differentials exist. Cleats can also be pathways for water leakage in areas susceptible " +
				"to spontaneous combustion.";
			g_strHelpArray[15] = "Coal rider seams in the floor may increase the risk of spontaneous " +
				"combustion. Exposure of these seams to air and moisture can produce large amounts of " +
				"heat, depending on the reactivity of the coal, and the amount of air and moisture reaching " +
				"the coal. This exposure can occur because of floor heave, or leakage under seals due " +
				"to high pressure differentials.";
			g_strHelpArray[16] = "The presence of a geothermal source in proximity to the coalbed can " +
				"significantly increase the risk of spontaneous combustion. The rate of oxidation of coal " +
				"is directly proportional to the temperature. As a general rule of thumb, the rate of " +
				"reaction doubles with every 10 degrees Celsius (18 degrees Fahrenheit) increase in " +
				"temperature.";
			g_strHelpArray[17] = "Pyrite deposits in the floor can increase the risk of spontaneous " +
				"combustion. Exposure of these deposits to air and moisture can produce large amounts " +
				"of heat. The specific risk depends on the pyritic concentration, its proximity to coal, " +
				"and to the floor surface. Exposure to air and moisture can occur as a result of floor " +
				"heave, or by leakage under seals due to high pressure differentials.";
			g_strHelpArray[18] = "Pyrite deposits in the roof may increase the risk of spontaneous " +
				"combustion. If the deposits are located within the caving height of the gob, the " +
				"pyritic matter will likely end up in the gob, where it may act as a heat source to " +
				"ignite the coal. The specific risk depends on the concentration of the pyritic matter, " +
				"the reactivity of the coal, the type of mining method, the ventilation scheme employed, " +
				"and other factors. Another risk factor is the potential exposure of this material to " +
				"air and moisture if leakage occurs between working and sealed areas due to poor roof " +
				"conditions.";
			g_strHelpArray[19] = "Coal rider seams in the roof may increase the risk of spontaneous " +
				"combustion. If the seam is located within the caving height of the gob, the coal will " +
				"likely end up in the gob. The specific risk depends on the reactivity of the coal, the " +
				"type of mining method, the ventilation scheme employed, and other factors. Another " +
				"risk factor is the potential exposure of this material to air and moisture if leakage " +
				"occurs between working and sealed areas due to poor roof conditions.";
			g_strHelpArray[20] = "Clay veins are clay sediments within fractures in the coalbed. " +
				"The presence of clay veins can cause delays in the mining around them and " +
				"consequently increase the risk of spontaneous combustion.";
			g_strHelpArray[21] = "Channel deposits are deposits of sandstone and shale sediments in " +
				"an abandoned stream channel. The presence of channel deposits can cause delays in " +
				"mining around them. The channel deposits may also act as conduits for air and moisture " +
				"into sealed areas. These factors may increase the risk of spontaneous combustion.";
			g_strHelpArray[22] = "The seam thickness can have an impact on the amount of coal that is " +
				"left in the gob or in other worked-out areas where spontaneous combustion often occurs. " +
				"In very thick seams, roof and/or floor coal is often left or selective mining of higher " +
				"quality coal occurs. This results in a large fuel source for oxidation and self-heating " +
				"to occur. In highly susceptible seams, every effort should be made to minimize the " +
				"amount of roof and floor coal left unmined.";
			g_strHelpArray[23] = "Joints are natural fractures occurring in the rock surrounding the " +
				"coalbed. These fractures can affect the spontaneous combustion risk by acting as " +
				"pathways for air and water into the coal seam from the surface. The fractures also " +
				"impact roof control and can act as conduits for air and water leakage between sealed " +
				"and unsealed areas.";
			g_strHelpArray[24] = "Dikes are igneous intrusions which may occur in coalbeds. The " +
				"heat present during the formation of dikes usually causes significant changes in the " +
				"properties of the coal near the dike, especially its friability. Also, the presence of " +
				"dikes can cause delays in mining around them. These factors may increase the risk of " +
				"spontaneous combustion.";
			g_strHelpArray[25] = "To give meaningful results, the Proximate and Ultimate Analysis " +
				"should be completed. Otherwise, only a limited analysis can be made.";
			g_strHelpArray[26] = "The first step in determining the spontaneous combustion risk of your " +
				"mining operation is to determine the self-heating potential of your coal, based on its " +
				"reactivity. In order to do this, an as-recieved proximate and ultimate analysis and " +
				"heating value in Btu/lb is required. \n\n " +
				"These values should be obtained from a freshly mined, representative sample of your " +
				"coal. If this program is being used for a planned mine, a representative core sample " +
				"can be used.";
			g_strHelpArray[27] = "The panel dimensions are used to estimate the rate of advance/retreat. " +
				"This determines the length of time the coal is in the critical velocity zone. " +
				"Large panel widths tend to slow the rate of advance, increasing the self-heating risk. " +
				"The specific risk depends on the reactivity of the coal, the ventilation rate, the " +
				"caving characteristics of the gob, and other factors.";
			g_strHelpArray[28] = "This value is used with the tailgate ventilation rate to estimate the " +
				"amount of air leakage behind the supports. This leakage provides oxygen to react with " +
				"the coal in the gob. This value should be obtained on the longwall face near the " +
				"headgate. In general, leakage quantities greater than 2000 cfm increase the self-heating " +
				"risk. The specific risk depends on the reactivity of the coal.";
			g_strHelpArray[29] = "This value is used with the headgate ventilation rate to estimate the " +
				"quantity of air leakage behind the supports. This value should be obtained in the " +
				"tailgate return entry. In general, leakage rates in excess of 2000 cfm increases " +
				"the self-heating risk. The specific risk depends on the reactivity of the coal.";
			g_strHelpArray[30] =  "The caving characteristics of the gob affect methane liberation and gob " +
				"consolidation. It can also be an important factor in the self-heating process, " +
				"depending on the amount of coal left in the gob and the air leakage into the gob. " +
				"Also, caving height is important if rider seams or pyrite deposits are present in the " +
				"roof.";
			g_strHelpArray[31] =  "The rate of oxidation of coal is directly related to the ambient temperature. " +
				"As a rule of thumb, every increase in temperature of 10 degrees Celsius (18 degrees " +
				"Fahrenheit) doubles the reaction rate. Therefore, higher in-mine ambient temperatures " +
				"increase the relative self-heating risk.";
			g_strHelpArray[32] =  "This value is used to estimate the average rate of advance/retreat on the " +
				"longwall panel. During mining, leakage behind the supports exposes a zone of coal " +
				"surfaces to slowly moving air, resulting in oxidation and the generation of heat. As " +
				"the face advances, this zone advances, preventing the buildup of heat. However, if " +
				"the rate of advance slows or stops, a buildup of heat leading to spontaneous combustion " +
				"may occur. This depends on the reactivity of the coal, the amount of coal left in the " +
				"gob, and the amount of air leakage.";
			g_strHelpArray[33] =  "The oxidation of pyritic sulfur is a heat producing reaction. Thus, the higher " +
				"the pyritic sulfur content, the higher the self-heating risk. The heat generated by " +
				"pyrite oxidation can also increase the temperature of the surrounding coal, increasing " +
				"its temperature and self-heating risk. In addition, expansion of the pyritic " +
				"matter upon oxidation can lead to coal breakage, increasing the coal surfaces available " +
				"for oxidation. In general, pyritic sulfur concentrations greater than 3.5% are considered " +
				"to significantly enhance the spontaneous combustion potential of the coal.";
			g_strHelpArray[34] = "The first step in determining the spontaneous combustion risk of your " +
				"mining operation is to determine the self- heating potential of your coal, based on " +
				"its reactivity. In order to do this, an as-received proximate and ultimate analysis " +
				"and heating value in Btu/lb is required. \n\n " +
				"These values should be obtained from a freshly mined, representative sample of your " +
				"coal. If this program is being used for a planned mine, a representative core sample " +
				"can be used.";
			g_strHelpArray[35] =  "The friability of coal is a measure of its abiltiy to be broken into smaller " +
				"particles. While not a heat producing property, more friable coals have a higher " +
				"relative self-heating risk due to the generation of fresh surfaces for oxidation.";
			g_strHelpArray[36] = "The amount of moisture that a coal contains is also an important parameter in the " +
				"self-heating process. The adsorption of moisture on a dry coal surface is a heat-producing " +
				"process. Thus, if a coal is partially dried during its mining, storage, or processing, that " +
				"coal has the potential to readsorb moisture, releasing heat. This is called the 'heat-of-wetting' " +
				"effect.";
			// The labels line up with help texts through the pairs that IdentifyNudControl
			// returns. For example, "30,1" pairs the caving text at help index 30 with the
			// caving-height label at list index 1.
			g_strHelpListArray[0] = "Gateroad pillar design:";
			g_strHelpListArray[1] = "Caving height of the longwall gob (how much is rubblizing) ft:";
			g_strHelpListArray[2] = "Quantity of ventilating air on longwall face near headgate cfm:";
			g_strHelpListArray[3] = "Quantity of ventilating air in longwall tailgate return cfm:";
			g_strHelpListArray[4] = "Average seam thickness mined ft:";
			g_strHelpListArray[5] = "Rate of advance/retreat ft/day:";
			g_strHelpListArray[6] = "Production rate tons/day:";
			g_strHelpListArray[7] = "Length of panel ft:";
			g_strHelpListArray[8] = "Width of panel ft:";
			g_strHelpListArray[9] = "Room-and-pillar:";
			g_strHelpListArray[10] = "Longwall:";
			g_strHelpListArray[11] = "Floor heave:";
			g_strHelpListArray[12] = "Rib sloughage:";
			g_strHelpListArray[13] = "Average ambient temperature of the mine air, °F:";
			g_strHelpListArray[14] = "Encountered self-heating events in:";
			g_strHelpListArray[15] = "Overburden:";
			g_strHelpListArray[16] = "Rider seams in roof:";
			g_strHelpListArray[17] = "Rider seams in floor:";
			g_strHelpListArray[18] = "Pyrite in roof:";
			g_strHelpListArray[19] = "Pyrite in floor:";
			g_strHelpListArray[20] = "Face cleat:";
			g_strHelpListArray[21] = "Butt cleat:";
			g_strHelpListArray[22] = "Burn zones:";
			g_strHelpListArray[23] = "Significant faults:";
			g_strHelpListArray[24] = "Geothermal sources:";
			g_strHelpListArray[25] = "Coal temperature increase due to geosurce °F:";
			g_strHelpListArray[26] = "Seam affected by geosource %:";
			g_strHelpListArray[27] = "Friability:";
			g_strHelpListArray[28] = "Include proximate and ultimate analysis:";
			g_strHelpListArray[29] = "Moisture is in the ultimate analysis:";
			g_strHelpListArray[30] = "Moisture %:";
			g_strHelpListArray[31] = "Btu/lb (2000...16000):";
			g_strHelpListArray[32] = "Pyritic sulfur (0...100%):";
			g_strHelpListArray[33] = "Coalbed shows signs of previous oxidation:";
			g_strHelpListArray[34] = "Coalbed contains impurities, such as resin:";
			g_strHelpListArray[35] = "Thickness ft:";
			g_strHelpListArray[36] = "Gradient %:";
			g_strHelpListArray[37] = "Joints %:";
			g_strHelpListArray[38] = "dikes %:";
			g_strHelpListArray[39] = "Channel Deposits %:";
			g_strHelpListArray[40] = "Clay Veins %:";
		}

		#endregion

		/// <summary>
		/// Shows the current g_strHelpMessage in a popup at the last stored mouse coordinates, with
		/// rtbItems as the parent. The message must already be set before this menu item is
		/// clicked.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			string strCaption = g_strHelpMessage;

			Help.ShowPopup(rtbItems, strCaption, new Point(g_intMouseX, g_intMouseY));
		}
		private void cmsHelp1_Click(object sender, EventArgs e)
		{
			TabHelpCommon();
		}
		/// <summary>
		/// Renames the first item of the context menu after the current tab, so tab 2 gives
		/// "Geological Properties: Help". For any tab number outside 0 to 5, the item keeps its
		/// previous text.
		/// </summary>
		private void HelpOpenCommon(ContextMenuStrip cmsThis)
		{
			int intTabNum = FindCurrentTab();
			string strEnding = ": Help";
			if (intTabNum == 0)
			{
				cmsThis.Items[0].Text = "Header" + strEnding;
			}
			else if (intTabNum == 1)
			{
				cmsThis.Items[0].Text = "Coal Properties" + strEnding;
			}
			else if (intTabNum == 2)
			{
				cmsThis.Items[0].Text = "Geological Properties" + strEnding;
			}
			else if (intTabNum == 3)
			{
				cmsThis.Items[0].Text = "Mining Conditions / History" + strEnding;
			}
			else if (intTabNum == 4)
			{
				cmsThis.Items[0].Text = "Mining Methods" + strEnding;
			}
			else if (intTabNum == 5)
			{
				cmsThis.Items[0].Text = "Report" + strEnding;
			}
		}
		private void cmsHelp1_Opening(object sender, CancelEventArgs e)
		{
			HelpOpenCommon(cmsHelp1);
		}
		private void newToolStripButton_Click_2(object sender, EventArgs e)
		{
			// After the shared reset, clearing the conversion flag lets the next MoistureCommon
			// call subtract moisture again. Its check requires the flag to be false.
			DoANewCommon();
			g_blnMoistureConversionMade = false;

		}

		private void lblCoalPropProxAsh_TextChanged(object sender, EventArgs e)
		{
			AddProximateVals();
		}
		/// <summary>
		/// Reports a proximate or ultimate total label as out of range only while the analysis
		/// checkbox is ticked. A single flag, g_blnErrorOnTab1, serves every total label, so the
		/// label checked last decides its value.
		/// </summary>
		private void ErrorCommonOnTotal(Label lblThis)
		{
			if (g_blnLoading == false)
			{
				//Just a little error provider routine for the totals
				if (ReturnErrorState(lblThis) && chkAnalysis.Checked)
				{
					errorProvider1.SetError(lblThis, "The value must be between 99.5 and 100.5");
					g_blnErrorOnTab1 = true;
				}
				else
				{
					errorProvider1.SetError(lblThis, "");
					g_blnErrorOnTab1 = false;
				}
			}
		}
		/// <summary>
		/// Reacts to the moisture checkbox. When ticked, it raises the hydrogen and oxygen
		/// minimums, shows the rounded moisture and converts once. When cleared, it lowers the
		/// minimums and undoes a conversion that was made. Marking changes and re-adding the
		/// ultimate values run even while loading.
		/// </summary>
		private void MoistureCommon()
		{

			if (g_blnLoading == false)
			{
				if (chkMoistureInAnalysis.Checked)
				{
					// The 0.1 minimums must be in place before MoistureConvert(true) runs, because
					// that method clamps the reduced values to whatever Minimum is at that moment.
					numCoalPropUltHydrogen.Minimum = 0.1M;
					numCoalPropUltOxygen.Minimum = 0.1M;
					lblMoistureU.Visible = true;
					lblMoistureVal.Visible = true;
					// The value is rounded to two places for the label and then parsed back from
					// the label text, so sciInfo stores exactly the figure shown.
					lblMoistureVal.Text = ccCode.ShowDecimalRound(numCoalPropProxMoisture.Value, 2).ToString();
					sciInfo.Moisture = Convert.ToDecimal(lblMoistureVal.Text);
					// The flag keeps a second trigger of this handler from subtracting the
					// moisture share twice. Zero moisture skips conversion, and the flag stays
					// false.
					if (numCoalPropProxMoisture.Value > 0M && g_blnMoistureConversionMade == false)
					{
						MoistureConvert(true);
					}
				}
				else
				{
					// The minimums go back to zero before the reverse step. The reverse step only
					// adds to the values, so the new minimums do not limit it.
					numCoalPropUltHydrogen.Minimum = 0.0M;
					numCoalPropUltOxygen.Minimum = 0.0M;
					if (g_blnMoistureConversionMade)
					{
						MoistureConvert(false);
					}
				}
			}
			MarkChangesMade();
			AddUltimateVals();
		}
		/// <summary>
		/// Moves a share of the proximate moisture between the ultimate hydrogen and oxygen values.
		/// Passing true subtracts and passing false adds back. With moisture at zero or below, it
		/// changes nothing, not even the conversion flag.
		/// </summary>
		private void MoistureConvert(bool blnTo)
		{

			if (numCoalPropProxMoisture.Value > 0M)
			{
				decimal decTempO;
				decimal decTempH;
				decimal decMoisture = numCoalPropProxMoisture.Value;
				// Splits the moisture into eight ninths for oxygen and one ninth for hydrogen, and
				// the two shares sum to the whole moisture. For example, moisture 9 gives oxygen 8
				// and hydrogen 1.
				decTempO = (8M * decMoisture) / 9M;
				decTempH = (1M * decMoisture) / 9M;

				if (blnTo)
				{
					// Instead of going below the control's Minimum, the value is held at the
					// Minimum. That is 0.1 when moisture is in the analysis. The part not taken
					// out is kept, so that the reverse adds back only what was taken.
					g_decHydrogenNotRemoved = Math.Max(0M, decTempH - (numCoalPropUltHydrogen.Value - numCoalPropUltHydrogen.Minimum));
					g_decOxygenNotRemoved = Math.Max(0M, decTempO - (numCoalPropUltOxygen.Value - numCoalPropUltOxygen.Minimum));
					// When the full share fits above the minimum, it is subtracted. Otherwise the
					// value is set to the minimum, which matches the not-removed amount recorded
					// just above.
					if ((numCoalPropUltHydrogen.Value - decTempH) >=
						numCoalPropUltHydrogen.Minimum)
					{
						numCoalPropUltHydrogen.Value -= decTempH;
					}
					else
					{
						numCoalPropUltHydrogen.Value = numCoalPropUltHydrogen.Minimum;
					}

					if ((numCoalPropUltOxygen.Value - decTempO) >=
						numCoalPropUltOxygen.Minimum)
					{
						numCoalPropUltOxygen.Value -= decTempO;
					}
					else
					{
						numCoalPropUltOxygen.Value = numCoalPropUltOxygen.Minimum;
					}
				}
				else//Reverse the changes
				{
					// Adds back only what was actually taken. This relies on the moisture value
					// and the not-removed amounts being the ones from the last forward call.
					numCoalPropUltHydrogen.Value += decTempH - g_decHydrogenNotRemoved;
					numCoalPropUltOxygen.Value += decTempO - g_decOxygenNotRemoved;
				}

				numCoalPropUltHydrogen.Refresh();
				numCoalPropUltOxygen.Refresh();
				// The flag is set only in this branch, so it always matches the direction of the
				// last conversion that actually ran. sciInfo gets the same state.
				g_blnMoistureConversionMade = blnTo;
				sciInfo.MoistureConvertMade = g_blnMoistureConversionMade;
			}
		}
		/// <summary>
		/// Returns true for an empty total or a value outside 99.5 to 100.5 inclusive. For example,
		/// 99.4 and 100.6 are errors, while 99.5 and 100.0 are not.
		/// </summary>
		private bool ReturnErrorState(Label lblThis)
		{
			if (lblThis.Text == "")
			{
				return true;
			}
			// Convert.ToDecimal reads the text under the current culture and throws
			// FormatException when the label holds non-numeric text.
			decimal decVal = Convert.ToDecimal(lblThis.Text);
			//Check the range.
			if (decVal < 99.5M)
			{
				return true;
			}
			if (decVal > 100.5M)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Checks one max, average and min group of NumericUpDowns. It sets or clears the
		/// ErrorProvider messages on the average and minimum controls, never on the maximum
		/// control.
		/// </summary>
		private void SetErrorCommon(NumericUpDown nudMax,
			NumericUpDown nudAvg, NumericUpDown nudMin)
		{
			//Check to see that the average isn't 
			//greater that the maximum
			bool blnIgnoreMaxCheck = false;
			bool blnIgnoreMinCheck = false;
			// Reset on every call, so g_blnErrorOnTab2 shows only the group checked most recently.
			// An error in the seam-thickness group is lost once a gradient handler runs.
			g_blnErrorOnTab2 = false;
			if (nudAvg.Value > nudMax.Value)
			{
				errorProvider1.SetError(nudAvg, "The average value should not exceed the maximum value.");
				g_blnErrorOnTab2 = true;
				blnIgnoreMaxCheck = true;
			}
			if (nudMin.Value > nudMax.Value)
			{
				errorProvider1.SetError(nudMin, "The minimum value should not exceed the maximum value.");
				g_blnErrorOnTab2 = true;
				blnIgnoreMinCheck = true;
			}
			// Min 5, max 10 and average 3 sets the "less than the minimum" message on the average,
			// and the maximum check that follows does not replace it.
			if (nudAvg.Value < nudMin.Value)
			{
				errorProvider1.SetError(nudAvg, "The average value should not be less than the minimum value.");
				g_blnErrorOnTab2 = true;
				blnIgnoreMaxCheck = true;
			}
			// This check runs after the minimum test. If the average is both above the maximum and
			// below the minimum, which can only happen when min exceeds max, the maximum message
			// is the one left on the average.
			if (nudAvg.Value > nudMax.Value)
			{
				errorProvider1.SetError(nudAvg, "The average value should not exceed the maximum value.");
				g_blnErrorOnTab2 = true;
				blnIgnoreMaxCheck = true;
			}
			// Each flag clears its control's message only when no check in this call set one, so a
			// fixed value removes an earlier error.
			if (blnIgnoreMaxCheck == false)
			{
				errorProvider1.SetError(nudAvg, string.Empty);
			}
			if (blnIgnoreMinCheck == false)
			{
				errorProvider1.SetError(nudMin, string.Empty);
			}
		}

		private void numCoalPropUltSulfur_ValueChanged(object sender, EventArgs e)
		{
			// The pyritic sulfur limit follows the ultimate sulfur value. NumericUpDown lowers
			// Value to a new Maximum that is below it, so pyritic sulfur is clamped at once.
			numCoalPropPyriticSulfur.Maximum = numCoalPropUltSulfur.Value;
		}

		private void numGeoPropSeamThickMax_ValueChanged(object sender, EventArgs e)
		{
			SetErrorCommon(numGeoPropSeamThickMax, numGeoPropSeamThickAvg, numGeoPropSeamThickMin);
		}

		private void numGeoPropSeamThickMin_ValueChanged(object sender, EventArgs e)
		{
			SetErrorCommon(numGeoPropSeamThickMax, numGeoPropSeamThickAvg, numGeoPropSeamThickMin);
		}

		private void numGeoPropSeamGradMax_ValueChanged(object sender, EventArgs e)
		{
			SetErrorCommon(numGeoPropSeamGradMax, numGeoPropSeamGradAvg, numGeoPropSeamGradMin);
		}

		private void numGeoPropSeamGradMin_ValueChanged(object sender, EventArgs e)
		{
			SetErrorCommon(numGeoPropSeamGradMax, numGeoPropSeamGradAvg, numGeoPropSeamGradMin);
		}

		private void mnuImport_Click_1(object sender, EventArgs e)
		{
			ImportCommon();
		}

		private void openToolStripButton_Click(object sender, EventArgs e)
		{
			OpenCommon();
		}
		private void saveToolStripButton_Click(object sender, EventArgs e)
		{
			SaveCommon();
		}

		private void helpToolStripButton_Click_1(object sender, EventArgs e)
		{
			if (HelpAlreadyUP() == false)
			{
				string strHelpPath = Application.StartupPath;
				strHelpPath += "\\SponCom 2.0 Help.chm";

				if (File.Exists(strHelpPath))
				{
					// Process.Start opens the .chm file with the program registered for that file
					// type. When HelpAlreadyUP returns true, clicking does nothing.
					System.Diagnostics.Process.Start(strHelpPath);
					return;
				}
				else
				{
					MessageBox.Show("Help file not found!");
					return;
				}
			}
		}
		private void toolStripButton1_Click_1(object sender, EventArgs e)
		{
			GenerateReportCommon(true);
		}
		/// <summary>
		/// Setting Value below raises this event again. The inner call finds the values equal and
		/// clears the error, and then the outer call sets the message, so the error stays visible
		/// after clamping.
		/// </summary>
		private void numCoalPropPyriticSulfur_ValueChanged(object sender, EventArgs e)
		{
			//Set error provider
			if (numCoalPropPyriticSulfur.Value > numCoalPropUltSulfur.Value)
			{
				numCoalPropPyriticSulfur.Value = numCoalPropUltSulfur.Value;
				errorProvider1.SetError(numCoalPropPyriticSulfur, "This value cannot exceed Ultimate Sulfur value");
			}
			else
			{
				errorProvider1.SetError(numCoalPropPyriticSulfur, "");
			}

		}
		/// <summary>
		/// Converts the stored mouse position to form-relative coordinates by subtracting the
		/// form's Location, then tests a box 29 pixels to each side and 11 up and down around the
		/// target. For example, target (211, 388) matches x from 182 to 240 and y from 377 to 399.
		/// </summary>
		private bool CheckThisLocation(int intXloc, int intYloc)
		{
			int intX = g_intMouseX - this.Location.X;
			int intY = g_intMouseY - this.Location.Y;

			int intXPaddingLeft = 29;
			int intYPaddingTop = 11;
			if (intXloc >= (intX - intXPaddingLeft) &&
				intXloc <= (intX + intXPaddingLeft) &&
				intYloc >= (intY - intYPaddingTop) &&
				intYloc <= (intY + intYPaddingTop))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns a "help,label" index string for the control under the stored mouse position on
		/// the current tab. The first number indexes g_strHelpArray and the second
		/// g_strHelpListArray, as the matching texts show. Tests run in order, and the first hit
		/// wins.
		/// </summary>
		private string IdentifyNudControl()
		{
			int intX = g_intMouseX - this.Location.X;
			int intY = g_intMouseY - this.Location.Y;
			int intTab = FindCurrentTab();
			// Tab 1 holds the moisture, Btu/lb and pyritic sulfur inputs, paired with help texts
			// 36, 26 and 33.
			if (intTab == 1)
			{
				if (CheckThisLocation(211, 388))
				{
					return ("36,30");
				}
				if (CheckThisLocation(711, 288))
				{
					return ("26,31");
				}
				if (CheckThisLocation(711, 305))
				{
					return ("33,32");
				}
			}
			else if (intTab == 2)
			{
				if (CheckThisLocation(373, 188))
				{
					return ("19,16");
				}
				if (CheckThisLocation(375, 228))
				{
					return ("15,17");
				}
				if (CheckThisLocation(375, 254))
				{
					return ("18,18");
				}
				if (CheckThisLocation(375, 283))
				{
					return ("17,19");
				}
				if (CheckThisLocation(375, 312))
				{
					return ("14,20");
				}
				if (CheckThisLocation(375, 340))
				{
					return ("14,21");
				}
				if (CheckThisLocation(490, 400))
				{
					return ("16,25");
				}
				if (CheckThisLocation(490, 428))
				{
					return ("16,26");
				}
				// On tab 2 the lower rows are matched by bands instead of CheckThisLocation boxes.
				// The y band 580 to 600 holds four x ranges, and the two rows above each use x
				// from 149 to 400. Positions between bands match nothing.
				if (intY >= 580 && intY <= 600)
				{
					if (intX >= 103 && intX <= 159)
					{
						return ("23,37");
					}
					if (intX >= 250 && intX <= 303)
					{
						return ("24,38");
					}
					if (intX >= 459 && intX <= 517)
					{
						return ("21,39");
					}
					if (intX >= 620 && intX <= 678)
					{
						return ("20,40");
					}
				}
				else if (intY >= 494 && intY <= 513)
				{
					if (intX >= 149 && intX <= 400)
					{
						return ("22,35");
					}
				}
				else if (intY >= 525 && intY <= 540)
				{
					if (intX >= 149 && intX <= 400)
					{
						return ("11,36");
					}
				}

			}
			else if (intTab == 3)
			{
				if (CheckThisLocation(332, 125))
				{
					return ("31,13");
				}
			}
			else if (intTab == 4)
			{
				// The tab 4 targets sit in one column, 28 to 29 pixels apart. With the 11-pixel
				// vertical padding, neighbouring boxes do not overlap.
				if (CheckThisLocation(432, 289))
				{
					return ("30,1");
				}
				if (CheckThisLocation(432, 318))
				{
					return ("28,2");
				}
				if (CheckThisLocation(432, 346))
				{
					return ("29,3");
				}
				if (CheckThisLocation(432, 374))
				{
					return ("12,4");
				}
				if (CheckThisLocation(432, 402))
				{
					return ("32,5");
				}
				if (CheckThisLocation(432, 430))
				{
					return ("32,6");
				}
				if (CheckThisLocation(432, 458))
				{
					return ("27,7");
				}
				if (CheckThisLocation(432, 486))
				{
					return ("27,8");
				}
			}
			// An empty string means no help target was found at the position, including on tabs 0
			// and 5, which have no targets.
			return ("");
		}

		/// <summary>
		/// The four geological combo boxes share one routine and pass themselves in as the
		/// argument.
		/// </summary>
		private void cbJoints_SelectedIndexChanged(object sender, EventArgs e)
		{
			CBOIndexChangedCommon(cbJoints);
		}

		private void cbChannelDeposits_SelectedIndexChanged(object sender, EventArgs e)
		{
			CBOIndexChangedCommon(cbChannelDeposits);
		}

		private void cbClayVeins_SelectedIndexChanged(object sender, EventArgs e)
		{
			CBOIndexChangedCommon(cbClayVeins);
		}

		private void cbDykes_SelectedIndexChanged(object sender, EventArgs e)
		{
			CBOIndexChangedCommon(cbDykes);
		}

		private void numCoalPropUltCarbon_ValueChanged(object sender, EventArgs e)
		{
			// Fixed carbon is capped by ultimate carbon. Raising the Maximum setter's value keeps
			// the current fixed carbon, while lowering it below the value clamps that value down.
			numCoalPropProxFixedCarbon.Maximum = numCoalPropUltCarbon.Value;
		}

		private void numGeoPropSeamThickAvg_ValueChanged(object sender, EventArgs e)
		{
			SetErrorCommon(numGeoPropSeamThickMax, numGeoPropSeamThickAvg, numGeoPropSeamThickMin);
		}

		private void numGeoPropSeamGradAvg_ValueChanged(object sender, EventArgs e)
		{
			SetErrorCommon(numGeoPropSeamGradMax, numGeoPropSeamGradAvg, numGeoPropSeamGradMin);
		}

		private void tbcTabs_MouseClick(object sender, MouseEventArgs e)
		{
			Console.WriteLine(FindCurrentTab().ToString());
		}

	}
}
