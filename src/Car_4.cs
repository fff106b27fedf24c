/*
 * Builds the parts table for the car type Car_4. The constructor tags the instance with its
 * CarState value and a text copy of it. It then appends one UnitData row per part to the inherited
 * mUnits list, grouped by the name segment after the prefix (O, K1 to K4, R, P, S, W). Each row
 * starts with a name and carries a code string such as C4O1, and both are unique in this list. The
 * third argument lists names of other rows in this same list, separated by |, so rows refer to
 * each other only by exact name. Rows are added in a fixed order, and nothing here sorts or checks
 * them.
 */
using UnityEngine;

public class Car_4 : CarData
{
	/// <summary>
	/// Rows are passed by position: name, a signed X, Y or Z string, referenced row names, a letter
	/// string, two integers, an optional WrenchState, a code string, a TranslateState and a final
	/// name string. Rows written without a WrenchState call a separate UnitData overload, so adding
	/// or removing that argument changes which constructor is chosen.
	/// </summary>
	public Car_4()
	{
		// mType must be set before the next line, because mTypeName is derived from it; ToString
		// on an enum value gives the member name, here "Car_4".
		mType = CarState.Car_4;
		mTypeName = mType.ToString(); 
		// The eight O rows reference nothing. Their sign strings pair up as X and -X for 1/2, 3/4
		// and TL/TP, while P uses Y and T uses Z. TranslateState does not follow row order (Szyba2
		// maps to PartO4, Szyba3 to PartO2), so each row's value has to be set on its own.
		mUnits.Add(new UnitData("C4_O_Szyba1",                            	"X" ,    string.Empty,		  "c",    8,  260,  		"C4O1",		  TranslateState.PartO1,    "C4_O_Szyba1"));
		mUnits.Add(new UnitData("C4_O_Szyba2",                            	"-X",    string.Empty,		  "d",    8,  260,  		"C4O2",		  TranslateState.PartO4,    "C4_O_Szyba2"));
		mUnits.Add(new UnitData("C4_O_Szyba3",                            	"X" ,    string.Empty,		  "c",    8,  220,  		"C4O3",		  TranslateState.PartO2,    "C4_O_Szyba3"));
		mUnits.Add(new UnitData("C4_O_Szyba4",                            	"-X",    string.Empty,		  "d",    8,  220,  		"C4O4",		  TranslateState.PartO5,    "C4_O_Szyba4"));
		mUnits.Add(new UnitData("C4_O_SzybaP",                            	"Y" ,    string.Empty,		  "a",    9,  500,  		"C4O5",		  TranslateState.PartO8,    "C4_O_SzybaP"));
		mUnits.Add(new UnitData("C4_O_SzybaT",                            	"Z" ,    string.Empty,		  "b",    10, 400, 		"C4O6",		  TranslateState.PartO7,    "C4_O_SzybaT"));
		mUnits.Add(new UnitData("C4_O_SzybaTL",                            	"X" ,    string.Empty,		  "c",    8,  100, 		"C4O7",		  TranslateState.PartO3,    "C4_O_SzybaTL"));
		mUnits.Add(new UnitData("C4_O_SzybaTP",                            	"-X",    string.Empty,		  "d",    8,  100, 		"C4O8",		  TranslateState.PartO6,    "C4_O_SzybaTP"));

		//wahacz
		mUnits.Add(new UnitData("C4_K1_DrazekKierowniczy:D",       		"Y" ,  "",   							"P",    10,  200,  	WrenchState.Normal_8,   "C4K11",  TranslateState.PartK1,   "K_DrazekKierowniczy"));
		// KlocekA and KlocekB in each corner reference that corner's Szczeki row and take opposite
		// X signs. The same pair repeats in K2, K3 and K4 with only the prefix and code changed.
		mUnits.Add(new UnitData("C4_K1_KlocekA",                        "X" ,  "C4_K1_Szczeki",     		    "IKMN", 7,   70, "C4K12",TranslateState.PartK3, "K_KlocekA"));
		mUnits.Add(new UnitData("C4_K1_KlocekB",                        "-X",  "C4_K1_Szczeki",     		    "IKMN", 7,   70, "C4K13",TranslateState.PartK4, "K_KlocekB"));
		// The four Kolo rows match in every field except name, code and letter string: "L" for K1
		// and K3, "J" for K2 and K4.
		mUnits.Add(new UnitData("C4_K1_Kolo",                        	"X" ,  "",   				 		    "L",    6,  1000 , 		 WrenchState.Socket_17,   "C4K14",TranslateState.PartK5, "C4_K_Kolo"));
		// Szczeki references only its own corner's Kolo row, while Tarcza on the next line
		// references Szczeki plus both pads. Within a corner, references therefore run from Tarcza
		// through Szczeki to Kolo.
		mUnits.Add(new UnitData("C4_K1_Szczeki",                        "-Z",  "C4_K1_Kolo",     		    	"IKMN", 7,   480,	 WrenchState.Normal_8,   "C4K15",TranslateState.PartK6, "C4_K_Szczeki"));
		mUnits.Add(new UnitData("C4_K1_Tarcza",                        	"X" ,  "C4_K1_Szczeki|C4_K1_KlocekA|C4_K1_KlocekB","IKMN",   8,   290, "C4K16",TranslateState.PartK7, "K_Tarcza"));
		mUnits.Add(new UnitData("C4_K1_Wahacz1",                        "-Y",  "",   				 		    "O",    12,  750,	 WrenchState.Normal_14,  "C4K17",TranslateState.PartK8, "K_Wahacz1"));

		// Only K1 and K2 have a DrazekKierowniczy row. Both names end in ":D", and the two rows
		// differ only in name and code.
		mUnits.Add(new UnitData("C4_K2_DrazekKierowniczy:D",       		"Y" ,  "",   				 		    "P",    10,  200,  		WrenchState.Normal_8,   "C4K21",TranslateState.PartK1, "K_DrazekKierowniczy"));
		mUnits.Add(new UnitData("C4_K2_KlocekA",                        "X" ,  "C4_K2_Szczeki",     		    "IKMN", 7,   70, "C4K22",TranslateState.PartK3, "K_KlocekA"));
		mUnits.Add(new UnitData("C4_K2_KlocekB",                        "-X",  "C4_K2_Szczeki",     		    "IKMN", 7,   70, "C4K23",TranslateState.PartK4, "K_KlocekB"));
		mUnits.Add(new UnitData("C4_K2_Kolo",                        	"X" ,  "",   				 		    "J",    6,  1000 , 		 WrenchState.Socket_17,   "C4K24",TranslateState.PartK5, "C4_K_Kolo"));
		mUnits.Add(new UnitData("C4_K2_Szczeki",                        "-Z",  "C4_K2_Kolo",     		    	"IKMN", 7,   480,	 WrenchState.Normal_8,   "C4K25",TranslateState.PartK6, "C4_K_Szczeki"));
		mUnits.Add(new UnitData("C4_K2_Tarcza",                        	"X" ,  "C4_K2_Szczeki|C4_K2_KlocekA|C4_K2_KlocekB","IKMN",   8,   290, "C4K26",TranslateState.PartK7, "K_Tarcza"));
		mUnits.Add(new UnitData("C4_K2_Wahacz2",                        "-Y",  "",   				 		    "O",    12,  750,	 WrenchState.Normal_14,  "C4K27",TranslateState.PartK9, "K_Wahacz2"));

		// K3 and K4 have six rows each instead of seven. Their codes continue from K2's numbering
		// (C4K28 onward) instead of restarting per corner.
		mUnits.Add(new UnitData("C4_K3_KlocekA",                        "X" ,  "C4_K3_Szczeki",     		    "IKMN", 7,   70, "C4K28",TranslateState.PartK3, "K_KlocekA"));
		mUnits.Add(new UnitData("C4_K3_KlocekB",                        "-X",  "C4_K3_Szczeki",     		    "IKMN", 7,   70, "C4K29",TranslateState.PartK4, "K_KlocekB"));
		mUnits.Add(new UnitData("C4_K3_Kolo",                        	"X" ,  "",   				 		    "L",    6,  1000 , 		 WrenchState.Socket_17,   "C4K30",TranslateState.PartK5, "C4_K_Kolo"));
		mUnits.Add(new UnitData("C4_K3_Szczeki",                        "-Z",  "C4_K3_Kolo",     		    	"IKMN", 7,   480,	 WrenchState.Normal_8,   "C4K31",TranslateState.PartK6, "C4_K_Szczeki"));
		mUnits.Add(new UnitData("C4_K3_Tarcza",                        	"X" ,  "C4_K3_Szczeki|C4_K3_KlocekA|C4_K3_KlocekB","IKMN",   8,   290, "C4K32",TranslateState.PartK7, "K_Tarcza"));
		mUnits.Add(new UnitData("C4_K3_WahaczTL",                       "-X",  "",   				 		    "O",    14,  750,	 WrenchState.Normal_14,   "C4K33",TranslateState.PartK10, "K_WahaczTL"));

		mUnits.Add(new UnitData("C4_K4_KlocekA",                        "X" ,  "C4_K4_Szczeki",     		    "IKMN", 7,   70, "C4K34",TranslateState.PartK3, "K_KlocekA"));
		mUnits.Add(new UnitData("C4_K4_KlocekB",                        "-X",  "C4_K4_Szczeki",     		    "IKMN", 7,   70, "C4K35",TranslateState.PartK4, "K_KlocekB"));
		mUnits.Add(new UnitData("C4_K4_Kolo",                        	"X" ,  "",   				 		    "J",    6,  1000 , 		 WrenchState.Socket_17,   "C4K36",TranslateState.PartK5, "C4_K_Kolo"));
		mUnits.Add(new UnitData("C4_K4_Szczeki",                        "-Z",  "C4_K4_Kolo",     		    	"IKMN", 7,   480,	 WrenchState.Normal_8,   "C4K37",TranslateState.PartK6, "C4_K_Szczeki"));
		mUnits.Add(new UnitData("C4_K4_Tarcza",                        	"X" ,  "C4_K4_Szczeki|C4_K4_KlocekA|C4_K4_KlocekB","IKMN",   8,   290, "C4K38",TranslateState.PartK7, "K_Tarcza"));
		// The Wahacz rows each map to their own TranslateState, PartK8 to PartK11 in corner order.
		// K3 and K4 use 14 where K1 and K2 use 12, and this row alone uses X where the other three
		// use -Y or -X.
		mUnits.Add(new UnitData("C4_K4_WahaczTP",                       "X" ,  "",   				 		    "O",    14,  750,	 WrenchState.Normal_14,   "C4K39",TranslateState.PartK11, "K_WahaczTP"));
		///////////////////// RESZTA //////////////////////
		mUnits.Add(new UnitData("C4_R_Swiatla1",                        "-Z",  "",   				 		    "e",    6,   250,	 "C4R1",TranslateState.PartR1, "C4_R_Swiatla1"));
		mUnits.Add(new UnitData("C4_R_Swiatla2",                        "-Z",  "",   				 		    "eg",   6,   250,	 "C4R2",TranslateState.PartR2, "C4_R_Swiatla2"));//podwojna zarowka (dzielona obudowa.)
		// Swiatla3 and Swiatla4 use Z where rows 1 and 2 use -Z, and the two-letter strings
		// overlap their neighbours: "fh" with "f", as "eg" with "e".
		mUnits.Add(new UnitData("C4_R_Swiatla3",                        "Z" ,  "",   				 		    "fh",   7,   130,	 "C4R3",TranslateState.PartR3, "C4_R_Swiatla3"));
		mUnits.Add(new UnitData("C4_R_Swiatla4",                        "Z" ,  "",   				 		    "f",    7,   130,	 "C4R4",TranslateState.PartR4, "C4_R_Swiatla4"));
		
		// The exhaust rows reference each other as a chain. RuraB names Katalizator, Katalizator
		// names RuraA, RuraA names TlumikB, and TlumikB names both TlumikA1 and TlumikA2, which
		// reference nothing. Renaming any of them means updating the row that names it.
		mUnits.Add(new UnitData("C4_P_Katalizator",                     "Z" ,  "C4_P_RuraA",   				 	"RSTUYZ",    11,   1400, WrenchState.Normal_10,   "C4P1",TranslateState.PartP1, "C4_P_Katalizator"));
		// The two PompaPaliwa rows share the sign string, integers and wrench. They differ in name
		// suffix, code, TranslateState (PartP13 against PartP13D) and final string. The "@" row
		// also adds a trailing "o" to its letter string.
		mUnits.Add(new UnitData("C4_P_PompaPaliwa@",                    "Y" ,  "",   				 			"RSTUYZo",   6,   140,	 WrenchState.Normal_10,   "C4P2",TranslateState.PartP13, "P_PompaPaliwa"));
		mUnits.Add(new UnitData("C4_P_PompaPaliwa+DELPHI",              "Y" ,  "",   				 			"RSTUYZ",    6,   140,	 WrenchState.Normal_10,   "C4P3",TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
		mUnits.Add(new UnitData("C4_P_RuraA",                           "Z" ,  "C4_P_TlumikB",   				"RSTUWXYZ",  7,   190,	 WrenchState.Normal_6,   "C4P4",TranslateState.PartP8, "C4_P_RuraA"));
		mUnits.Add(new UnitData("C4_P_RuraB",                           "Z" ,  "C4_P_Katalizator",   		    "RSTUWXYZ",  7,   190,	 WrenchState.Normal_6,   "C4P5",TranslateState.PartP4, "C4_P_RuraB"));
		mUnits.Add(new UnitData("C4_P_TlumikA1",                        "Z" ,  "",   				 		    "TUWXYZ",    6,   380,	 WrenchState.Normal_8,   "C4P6",TranslateState.PartP5, "C4_P_TlumikA1"));
		mUnits.Add(new UnitData("C4_P_TlumikA2",                        "Z" ,  "",   				 		    "TUWXYZ",    6,   380,	 WrenchState.Normal_8,   "C4P7",TranslateState.PartP6, "C4_P_TlumikA2"));
		mUnits.Add(new UnitData("C4_P_TlumikB",                         "Z" ,  "C4_P_TlumikA1|C4_P_TlumikA2",   "TUWXYZ",    9,   420,	 WrenchState.Normal_8,   "C4P8",TranslateState.PartP7, "C4_P_TlumikB"));
		
		// The S rows mix both overloads: Akumulator, Alternator, Przeplywomierz, Rozrusznik and
		// Skrzynia carry a WrenchState, and the other nine do not.
		mUnits.Add(new UnitData("C4_S_Akumulator",                      "Y" ,  "",   				 		    "A",    6,   420,	 WrenchState.Normal_8,   "C4S1",TranslateState.PartS1, "C4_S_Akumulator"));
		mUnits.Add(new UnitData("C4_S_Alternator",                      "-Z",  "C4_S_Pasek",   				 	"AC",   14,   770,	 WrenchState.Normal_8,   "C4S2",TranslateState.PartS2, "C4_S_Alternator"));
		// RuraTurbo1 names Chlodnica, which names RuraTurbo2, which names nothing. Chlodnica and
		// Pokrywa are the only rows here with an empty letter string. Codes in this group follow
		// row order, but TranslateState does not: Chlodnica is C4S3 yet maps to PartS14.
		mUnits.Add(new UnitData("C4_S_Chlodnica",                        "-Z",  "C4_S_RuraTurbo2",   				 	string.Empty,   14,   300, "C4S3",TranslateState.PartS14, "C4_S_Chlodnica"));
		mUnits.Add(new UnitData("C4_S_FiltrPowietrza",                  "X" ,  "",   				 		    "EH",   7,   55,		 "C4S4",TranslateState.PartS3, "C4_S_FiltrPowietrza"));
		// Kable references Pokrywa, and both Alternator and Rolki reference Pasek, so one row may
		// be named by several others.
		mUnits.Add(new UnitData("C4_S_Kable",                           "Y" ,  "C4_S_Pokrywa",   				"ABCD",  8,   235,	 "C4S5",TranslateState.PartS5, "C4_S_Kable"));
		mUnits.Add(new UnitData("C4_S_KolektorRura",                    "-Y",  "",   				 		    "EH",   11,   8,		 "C4S6",TranslateState.PartS6, "C4_S_KolektorRura"));
		mUnits.Add(new UnitData("C4_S_Pasek",                           "-Z",  "",   				 		    "EGH",  10,   170,	 "C4S7",TranslateState.PartS7, "C4_S_Pasek"));
		mUnits.Add(new UnitData("C4_S_Pokrywa",                         "Y" ,  "",   				 		    "",     6,   250,	 "C4S8",TranslateState.PartS8, "C4_S_Pokrywa"));
		// Przeplywomierz references FiltrPowietrza. Its final string lacks the car prefix, like
		// P_PompaPaliwa, the K_ names and the W_ names, and Car_5 uses the same string.
		mUnits.Add(new UnitData("C4_S_Przeplywomierz",                  "-X",  "C4_S_FiltrPowietrza",   		"EH",   8,   520,	 WrenchState.Normal_8,   "C4S9",TranslateState.PartS12, "S_Przeplywomierz"));
		mUnits.Add(new UnitData("C4_S_Rolki",                           "-Z",  "C4_S_Pasek",   				 	"EGH",  12,   285,	 "C4S10",TranslateState.PartS9, "C4_S_Rolki"));
		mUnits.Add(new UnitData("C4_S_Rozrusznik",                      "X" ,  "",   				 		    "ABCD",  13,   290,	 WrenchState.Normal_10,   "C4S11",TranslateState.PartS10, "C4_S_Rozrusznik"));
		mUnits.Add(new UnitData("C4_S_RuraTurbo1",                      "-Y" , "C4_S_Chlodnica",   				"GH",   7,   180,	 "C4S12",TranslateState.PartS15, "C4_S_RuraTurbo1"));
		mUnits.Add(new UnitData("C4_S_RuraTurbo2",                      "-X" , "",   							"GH",   7,   220,	 "C4S13",TranslateState.PartS16, "C4_S_RuraTurbo2"));
		// Skrzynia has the largest integers in this list (15 and 2900) and takes the Normal_14
		// wrench, as the Wahacz rows do.
		mUnits.Add(new UnitData("C4_S_Skrzynia",                        "Z" ,  "",   				 		    "F",    15,   2900,	 WrenchState.Normal_14,   "C4S14",TranslateState.PartS11, "C4_S_Skrzynia"));
		
		// The two W rows close the list. They take no wrench, reference nothing, and share their
		// final strings with Car_5.
		mUnits.Add(new UnitData("C4_W_Komputer",                           "Y" ,  "",   				 			"kl",    8,   270,	 "C4W1",TranslateState.PartW1, "W_Komputer"));
		mUnits.Add(new UnitData("C4_W_Klimatyzator",                       "Y" ,  "",   				 			"ij",    7,   220,	 "C4W2",TranslateState.PartW2, "W_Klimatyzator"));
	}
}
