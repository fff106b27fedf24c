/*
 * Builds the parts table for Car_5 the same way Car_4 does: mType and its text name are set, then
 * UnitData rows are appended to the inherited mUnits list in a fixed order. Where a part has
 * alternatives, two rows share a base name and differ by suffix: an "@" row and a "+" row, often
 * followed by a ":" tag. Each pair differs in code, final string and TranslateState, and the "+"
 * row's TranslateState ends in T or D. References in the third argument name the base part, such
 * as C5_K1_KlocekA, rather than either full suffixed name. Compared with Car_4 there is one window
 * row and no Chlodnica or RuraTurbo rows.
 */
using UnityEngine;
/// <summary>
/// This car follows the same row layout as Car_4. It adds branded alternatives for the pads,
/// discs, fuel pump and air-flow meter.
/// </summary>
public class Car_5 : CarData
{
    public Car_5()
	{
		// As in Car_4, mType is assigned first so that ToString on the next line produces "Car_5".
		mType = CarState.Car_5;
		mTypeName = mType.ToString();
		// The only O row uses Y with 13 and 600, both above Car_4's SzybaP (9 and 500). Its code
		// is C5O1, yet it maps to PartO8, the same TranslateState as Car_4's SzybaP.
		mUnits.Add(new UnitData("C5_O_SzybaP",              		"Y" ,  "",   				 		    "a",    13,   600,		"C5O1",TranslateState.PartO8, "C5_O_SzybaP"));
        ///////////////////////////////////// ZAWIESZENIE

        //wahacz
        mUnits.Add(new UnitData("C5_K1_DrazekKierowniczy:D",      	    "Y" ,  "",                         	 "P",    12,  220,  		WrenchState.Normal_8,   "C5K9",TranslateState.PartK1, "K_DrazekKierowniczy"));
        // K1 and K2 pad rows carry ":KP" or ":KPT" after the name, while K3 and K4 use ":KT" or
        // ":KTT"; the "+" row adds a T to its tag. Every pad row, whatever its suffix, references
        // the plain Szczeki row of its corner.
        mUnits.Add(new UnitData("C5_K1_KlocekA@:KP",                     "X" ,  "C5_K1_Szczeki",     		 "IKMN", 9,   80, "C5K10",TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C5_K1_KlocekB@:KP",                     "-X",  "C5_K1_Szczeki",     		 "IKMN", 9,   80, "C5K11",TranslateState.PartK4, "K_KlocekB"));
        // The "+" pad rows switch to PartK3T and PartK4T and to final strings with an added
        // suffix. They keep the sign string, Szczeki reference, letter string and integers of the
        // "@" rows above.
        mUnits.Add(new UnitData("C5_K1_KlocekA+TRW:KPT",                 "X" ,  "C5_K1_Szczeki",     		 "IKMN", 9,   80, "C5K12",TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C5_K1_KlocekB+TRW:KPT",                 "-X",  "C5_K1_Szczeki",     		 "IKMN", 9,   80, "C5K13",TranslateState.PartK4T, "K_KlocekBTRW"));
        // Kolo again uses "L" for K1 and K3 and "J" for K2 and K4, as in Car_4, with 8 and 1500 in
        // place of 6 and 1000.
        mUnits.Add(new UnitData("C5_K1_Kolo",                       	 "X" ,  "",                         	 "L",    8,  1500 , 		 WrenchState.Socket_17,   "C5K14",TranslateState.PartK5, "C5_K_Kolo"));
        mUnits.Add(new UnitData("C5_K1_Szczeki",                         "-Z",  "C5_K1_Kolo",     		    "IKMN", 9,   500,	 WrenchState.Normal_8,   "C5K15",TranslateState.PartK6, "C5_K_Szczeki"));
        // This row references C5_K1_KlocekA and C5_K1_KlocekB with no suffix, which is the base
        // shared by both pad pairs, not the full name of any pad row. The "@" disc adds "m" to its
        // letter string and keeps PartK7, while the "+" disc on the next line uses PartK7D.
        mUnits.Add(new UnitData("C5_K1_Tarcza@:TP",                      "X" ,  "C5_K1_Szczeki|C5_K1_KlocekA|C5_K1_KlocekB","IKMNm",10, 300, "C5K16",TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C5_K1_Tarcza+DELPHI:TPD",               "X" ,  "C5_K1_Szczeki|C5_K1_KlocekA|C5_K1_KlocekB","IKMN", 10,300, "C5K17",TranslateState.PartK7D, "K_TarczaDELPHI"));
        // The Wahacz rows keep Car_4's sign strings and TranslateState mapping (PartK8 to
        // PartK11), with 14 and 16 in place of 12 and 14.
        mUnits.Add(new UnitData("C5_K1_Wahacz1",                         "-Y",  "",                         	 "O",    14,  780,	 WrenchState.Normal_14,  "C5K18",TranslateState.PartK8, "K_Wahacz1"));

        // K2 repeats K1 row for row with the prefix and codes changed, except that its Kolo uses
        // "J".
        mUnits.Add(new UnitData("C5_K2_DrazekKierowniczy:D",     	    "Y" ,  "",                         	 "P",    12,  220,  		WrenchState.Normal_8,   "C5K19",TranslateState.PartK1, "K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C5_K2_KlocekA@:KP",                     "X" ,  "C5_K2_Szczeki",     		 "IKMN", 9,   80, "C5K20",TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C5_K2_KlocekB@:KP",                     "-X",  "C5_K2_Szczeki",     		 "IKMN", 9,   80, "C5K21",TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C5_K2_KlocekA+TRW:KPT",                 "X" ,  "C5_K2_Szczeki",     		 "IKMN", 9,   80, "C5K22",TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C5_K2_KlocekB+TRW:KPT",                 "-X",  "C5_K2_Szczeki",     		 "IKMN", 9,   80, "C5K23",TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C5_K2_Kolo",                       	 "X" ,  "",                         	 "J",    8,  1500 , 		 WrenchState.Socket_17,   "C5K24",TranslateState.PartK5, "C5_K_Kolo"));
        mUnits.Add(new UnitData("C5_K2_Szczeki",                         "-Z",  "C5_K2_Kolo",     		    "IKMN", 9,   500,	 WrenchState.Normal_8,   "C5K25",TranslateState.PartK6, "C5_K_Szczeki"));
        mUnits.Add(new UnitData("C5_K2_Tarcza@:TP",                      "X" ,  "C5_K2_Szczeki|C5_K2_KlocekA|C5_K2_KlocekB","IKMNm", 10, 300, "C5K26",TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C5_K2_Tarcza+DELPHI:TPD",               "X" ,  "C5_K2_Szczeki|C5_K2_KlocekA|C5_K2_KlocekB","IKMN", 10, 300, "C5K27",TranslateState.PartK7D, "K_TarczaDELPHI"));
        mUnits.Add(new UnitData("C5_K2_Wahacz2",                         "-Y",  "",                         	 "O",    14,  780,	 WrenchState.Normal_14,  "C5K28",TranslateState.PartK9, "K_Wahacz2"));

        // K3 and K4 have no DrazekKierowniczy row, so each has nine rows against K1's and K2's
        // ten. Codes run on from K2 (C5K29 onward), and the discs take ":TT" tags where K1 and K2
        // use ":TP".
        mUnits.Add(new UnitData("C5_K3_KlocekA@:KT",                     "X" ,  "C5_K3_Szczeki",     		 "IKMN", 9,   80, "C5K29",TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C5_K3_KlocekB@:KT",                     "-X",  "C5_K3_Szczeki",     		 "IKMN", 9,   80, "C5K30",TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C5_K3_KlocekA+TRW:KTT",                 "X" ,  "C5_K3_Szczeki",     		 "IKMN", 9,   80, "C5K31",TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C5_K3_KlocekB+TRW:KTT",                 "-X",  "C5_K3_Szczeki",     		 "IKMN", 9,   80, "C5K32",TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C5_K3_Kolo",                       	 "X" ,  "",                         	 "L",    8,  1500 , 		 WrenchState.Socket_17,   "C5K33",TranslateState.PartK5, "C5_K_Kolo"));
        mUnits.Add(new UnitData("C5_K3_Szczeki",                         "-Z",  "C5_K3_Kolo",     		    "IKMN", 9,   500,	 WrenchState.Normal_8,   "C5K34",TranslateState.PartK6, "C5_K_Szczeki"));
        mUnits.Add(new UnitData("C5_K3_Tarcza@:TT",                      "X" ,  "C5_K3_Szczeki|C5_K3_KlocekA|C5_K3_KlocekB","IKMNm", 10, 300, "C5K35",TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C5_K3_Tarcza+DELPHI:TTD",               "X" ,  "C5_K3_Szczeki|C5_K3_KlocekA|C5_K3_KlocekB","IKMN", 10, 300, "C5K36",TranslateState.PartK7D, "K_TarczaDELPHI"));
        mUnits.Add(new UnitData("C5_K3_WahaczTL",                        "-X",  "",                         	 "O",    16,  780,	 WrenchState.Normal_14,   "C5K37",TranslateState.PartK10, "K_WahaczTL"));

        mUnits.Add(new UnitData("C5_K4_KlocekA@:KT",                     "X" ,  "C5_K4_Szczeki",     		 "IKMN", 9,   80, "C5K38",TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C5_K4_KlocekB@:KT",                     "-X",  "C5_K4_Szczeki",     		 "IKMN", 9,   80, "C5K39",TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C5_K4_KlocekA+TRW:KTT",                 "X" ,  "C5_K4_Szczeki",     		 "IKMN", 9,   80, "C5K40",TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C5_K4_KlocekB+TRW:KTT",                 "-X",  "C5_K4_Szczeki",     		 "IKMN", 9,   80, "C5K41",TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C5_K4_Kolo",                       	 "X" ,  "",                         	 "J",    8,  1500 , 		 WrenchState.Socket_17,   "C5K42",TranslateState.PartK5, "C5_K_Kolo"));
        mUnits.Add(new UnitData("C5_K4_Szczeki",                         "-Z",  "C5_K4_Kolo",     		    "IKMN", 9,   500,	 WrenchState.Normal_8,   "C5K43",TranslateState.PartK6, "C5_K_Szczeki"));
        mUnits.Add(new UnitData("C5_K4_Tarcza@:TT",                      "X" ,  "C5_K4_Szczeki|C5_K4_KlocekA|C5_K4_KlocekB","IKMNm", 10, 300, "C5K44",TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C5_K4_Tarcza+DELPHI:TTD",               "X" ,  "C5_K4_Szczeki|C5_K4_KlocekA|C5_K4_KlocekB","IKMN", 10, 300, "C5K45",TranslateState.PartK7D, "K_TarczaDELPHI"));
        mUnits.Add(new UnitData("C5_K4_WahaczTP",                        "X" ,  "",                         	 "O",    16,  780,	 WrenchState.Normal_14,   "C5K46",TranslateState.PartK11, "K_WahaczTP"));

        // The R rows repeat Car_4's sign and letter strings. Only the integers change: 8 and 280
        // for lights 1 and 2, 9 and 150 for lights 3 and 4.
        mUnits.Add(new UnitData("C5_R_Swiatla1",              "-Z",  "",   "e",    8,   280,	"C5R1",TranslateState.PartR1, "C5_R_Swiatla1"));
        mUnits.Add(new UnitData("C5_R_Swiatla2",              "-Z",  "",   "eg",   8,   280,	"C5R2",TranslateState.PartR2, "C5_R_Swiatla2"));
        mUnits.Add(new UnitData("C5_R_Swiatla3",             "Z" ,  "",   "fh",   9,   150,	"C5R3",TranslateState.PartR3, "C5_R_Swiatla3"));
        mUnits.Add(new UnitData("C5_R_Swiatla4",              "Z" ,  "",   "f",    9,   150,	"C5R4",TranslateState.PartR4, "C5_R_Swiatla4"));

		// The exhaust rows form the same reference chain as in Car_4 under the C5 prefix, with the
		// same letter strings and wrenches. Only the integers are larger.
		mUnits.Add(new UnitData("C5_P_Katalizator",                     "Z" ,  "C5_P_RuraA",   				 	"RSTUYZ",    13,   1450, WrenchState.Normal_10,   "C5P1",TranslateState.PartP1, "C5_P_Katalizator"));
		// The pump pair matches Car_4's exactly apart from the name prefix and code, including its
		// integers and shared final strings.
		mUnits.Add(new UnitData("C5_P_PompaPaliwa@",                    "Y" ,  "",   				 			"RSTUYZo",   6,   140,	 WrenchState.Normal_10,   "C5P2",TranslateState.PartP13, "P_PompaPaliwa"));
		mUnits.Add(new UnitData("C5_P_PompaPaliwa+DELPHI",              "Y" ,  "",   				 			"RSTUYZ",    6,   140,	 WrenchState.Normal_10,   "C5P3",TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
		mUnits.Add(new UnitData("C5_P_RuraA",                           "Z" ,  "C5_P_TlumikB",   				"RSTUWXYZ",  9,   200,	 WrenchState.Normal_6,   "C5P4",TranslateState.PartP8, "C5_P_RuraA"));
		mUnits.Add(new UnitData("C5_P_RuraB",                           "Z" ,  "C5_P_Katalizator",   		    "RSTUWXYZ",  9,   210,	 WrenchState.Normal_6,   "C5P5",TranslateState.PartP4, "C5_P_RuraB"));
		mUnits.Add(new UnitData("C5_P_TlumikA1",                        "Z" ,  "",   				 		    "TUWXYZ",    8,   400,	 WrenchState.Normal_8,   "C5P6",TranslateState.PartP5, "C5_P_TlumikA1"));
		mUnits.Add(new UnitData("C5_P_TlumikA2",                        "Z" ,  "",   				 		    "TUWXYZ",    8,   400,	 WrenchState.Normal_8,   "C5P7",TranslateState.PartP6, "C5_P_TlumikA2"));
		mUnits.Add(new UnitData("C5_P_TlumikB",                         "Z" ,  "C5_P_TlumikA1|C5_P_TlumikA2",   "TUWXYZ",    11,   450,	 WrenchState.Normal_8,   "C5P8",TranslateState.PartP7, "C5_P_TlumikB"));
		
		mUnits.Add(new UnitData("C5_S_Akumulator",                      "Y" ,  "",   				 		    "A",    8,   450,	 WrenchState.Normal_8,   "C5S1",TranslateState.PartS1, "C5_S_Akumulator"));
		// Alternator uses X here where Car_4 uses -Z, and it still references Pasek, as Rolki
		// does.
		mUnits.Add(new UnitData("C5_S_Alternator",                      "X",  "C5_S_Pasek",   				 	"AC",   16,   790,	 WrenchState.Normal_8,   "C5S2",TranslateState.PartS2, "C5_S_Alternator"));
		mUnits.Add(new UnitData("C5_S_FiltrPowietrza",                  "X" ,  "",   				 		    "EH",   9,   75,		 "C5S3",TranslateState.PartS3, "C5_S_FiltrPowietrza"));
		// FiltrPowRura has no Car_4 counterpart. It references C5_S_Przeplywomierz, the base
		// shared by the "@" and "+" meter rows below, not the full name of either.
		mUnits.Add(new UnitData("C5_S_FiltrPowRura",                    "X" ,  "C5_S_Przeplywomierz",   		"E",    9,   140,	 "C5S4",TranslateState.PartS4, "C5_S_FiltrPowRura"));
		mUnits.Add(new UnitData("C5_S_Kable",                           "Y" ,  "C5_S_Pokrywa",   				"ABCD",  10,   250,	 "C5S5",TranslateState.PartS5, "C5_S_Kable"));
		// Kolektor takes a Normal_10 wrench, unlike Car_4's KolektorRura, which has none.
		mUnits.Add(new UnitData("C5_S_Kolektor",                        "-Y",  "",   				 		    "EH",   13,   230,	 WrenchState.Normal_10,   "C5S6",TranslateState.PartS6, "C5_S_Kolektor"));
		mUnits.Add(new UnitData("C5_S_Pasek",                           "-Z",  "",   				 		    "EGH",  12,   180,	 "C5S7",TranslateState.PartS7, "C5_S_Pasek"));
		// Pokrywa keeps an empty letter string and is referenced by Kable, as in Car_4.
		mUnits.Add(new UnitData("C5_S_Pokrywa",                         "Y" ,  "",   				 		    "",     8,   250,	 "C5S8",TranslateState.PartS8, "C5_S_Pokrywa"));
		// Both meter rows reference FiltrPowietrza. The "@" row adds "n" to its letter string and
		// maps to PartS12, while the "+" row maps to PartS12D with its own final string.
		mUnits.Add(new UnitData("C5_S_Przeplywomierz@",                 "X" ,  "C5_S_FiltrPowietrza",   		"EHn",   10,   550,	 WrenchState.Normal_8,   "C5S9",TranslateState.PartS12, "S_Przeplywomierz"));
		mUnits.Add(new UnitData("C5_S_Przeplywomierz+DELPHI",           "X" ,  "C5_S_FiltrPowietrza",   		"EH",   10,   550,	 WrenchState.Normal_8,   "C5S10",TranslateState.PartS12D, "S_PrzeplywomierzDELPHI"));
		mUnits.Add(new UnitData("C5_S_Rolki",                           "-Z",  "C5_S_Pasek",   				 	"EGH",  14,   300,	 "C5S11",TranslateState.PartS9, "C5_S_Rolki"));
		mUnits.Add(new UnitData("C5_S_Rozrusznik",                      "X" ,  "",   				 		    "ABCD",  15,   310,	 WrenchState.Normal_10,   "C5S12",TranslateState.PartS10, "C5_S_Rozrusznik"));
		// SkrzyniaP keeps Car_4's "F", Normal_14 and PartS11 but uses its own name and final
		// string, with 17 and 3200. Codes in the S group run from C5S1 to C5S13 in row order.
		mUnits.Add(new UnitData("C5_S_SkrzyniaP",                       "Z" ,  "",   				 		    "F",    17,   3200,	 WrenchState.Normal_14,   "C5S13",TranslateState.PartS11, "C5_S_SkrzyniaP"));
		
		// The W rows keep Car_4's letter strings and final names. Only their integers and codes
		// change.
		mUnits.Add(new UnitData("C5_W_Komputer",                          "Y" ,  "",   				 			"kl",    10,   290,	 "C5W1",TranslateState.PartW1, "W_Komputer"));
        mUnits.Add(new UnitData("C5_W_Klimatyzator",                      "Y",  "",   				 			"ij",    9,   250,	 "C5W2",TranslateState.PartW2, "W_Klimatyzator"));
	}
}
