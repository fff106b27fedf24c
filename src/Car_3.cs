/*
 * Fills mUnits with the third car's rows in the layout that Car_2 uses, linked to one another by
 * name strings. Each first number is Car_2's plus 2, for example 2 to 4 and 11 to 13. Most second
 * numbers are Car_2's times 7/6, such as 180 to 210 and 2400 to 2800, while 170, 50 and 140 become
 * 200, 60 and 170. Against Car_2, the exhaust has two Rura rows instead of one, and the engine
 * section adds C3_S_Pasek2.
 */
using UnityEngine;

/// <summary>
/// Unit table for the third car, in the form of Car_1: one wheel set per corner, the exhaust,
/// the engine bay, lights, glass and dashboard, with DELPHI variants beside their "@" bases.
/// Levels start at this car's licence level.
/// </summary>
public class Car_3 : CarData
  {
  /// <summary>
  /// Rows are appended in the written order at construction, with no sorting or checking of the
  /// named links.
  /// </summary>
  public Car_3()
    {
    // Set before the next line, which turns it into text.
    mType = CarState.Car_3;
    // mTypeName becomes "Car_3", the text that Models uses in this car's Parts/ and Prefabs/Cars/
    // paths through CarState.ToString.
    mTypeName = mType.ToString();

    // Okna
    mUnits.Add(new UnitData("C3_O_Szyba1", "X", string.Empty, "c", 4, 210, "C3O1", TranslateState.PartO1, "C3_O_Szyba1"));
    mUnits.Add(new UnitData("C3_O_Szyba2", "-X", string.Empty, "d", 4, 210, "C3O2", TranslateState.PartO4, "C3_O_Szyba2"));
    mUnits.Add(new UnitData("C3_O_SzybaP", "Y", string.Empty, "a", 7, 420, "C3O3", TranslateState.PartO8, "C3_O_SzybaP"));
    mUnits.Add(new UnitData("C3_O_SzybaT", "Y", string.Empty, "b", 8, 420, "C3O4", TranslateState.PartO7, "C3_O_SzybaT"));

    // Kolo 1
    mUnits.Add(new UnitData("C3_K1_Kolo", "X", string.Empty, "L", 4, 700, WrenchState.Socket_17, "C3K1", TranslateState.PartK5, "C3_K_Kolo"));
    // Names C3_K1_Kolo; the two Tarcza rows that follow name this row, so each corner links Tarcza
    // to Szczeki to Kolo.
    mUnits.Add(new UnitData("C3_K1_Szczeki", "-Z", "C3_K1_Kolo", "IKMN", 4, 560, WrenchState.Normal_8, "C3K2", TranslateState.PartK6, "C3_K_Szczeki"));
    // The "@" row's letters end in m and its DELPHI twin's do not; both share 5, 280 and the named
    // row.
    mUnits.Add(new UnitData("C3_K1_Tarcza@:TP", "X", "C3_K1_Szczeki", "IKMNm", 5, 280, "C3K3", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C3_K1_Tarcza+DELPHI:TPD", "X", "C3_K1_Szczeki", "IKMN", 5, 280, "C3K4", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C3_K1_Wahacz1", "-Y", string.Empty, "O", 9, 700, WrenchState.Normal_14, "C3K5", TranslateState.PartK8, "K_Wahacz1"));
    // Only corner 1 has this :D row; the Kolo rows carry no colon suffix.
    mUnits.Add(new UnitData("C3_K1_DrazekKierowniczy:D", "Y", string.Empty, "P", 7, 210, WrenchState.Normal_8, "C3K6", TranslateState.PartK1, "K_DrazekKierowniczy"));

    // Kolo 2
    mUnits.Add(new UnitData("C3_K2_Kolo", "X", string.Empty, "J", 4, 700, WrenchState.Socket_17, "C3K7", TranslateState.PartK5, "C3_K_Kolo"));
    // Corner 2's Kolo row above takes J where corner 1 takes L, a pattern that corners 3 and 4
    // repeat.
    mUnits.Add(new UnitData("C3_K2_Szczeki", "-Z", "C3_K2_Kolo", "IKMN", 4, 560, WrenchState.Normal_8, "C3K8", TranslateState.PartK6, "C3_K_Szczeki"));
    mUnits.Add(new UnitData("C3_K2_Tarcza@:TP", "X", "C3_K2_Szczeki", "IKMNm", 5, 280, "C3K9", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C3_K2_Tarcza+DELPHI:TPD", "X", "C3_K2_Szczeki", "IKMN", 5, 280, "C3K10", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C3_K2_Wahacz2", "-Y", string.Empty, "O", 9, 700, WrenchState.Normal_14, "C3K11", TranslateState.PartK9, "K_Wahacz2"));

    // Kolo 3
    mUnits.Add(new UnitData("C3_K3_Kolo", "X", string.Empty, "L", 4, 700, WrenchState.Socket_17, "C3K12", TranslateState.PartK5, "C3_K_Kolo"));
    mUnits.Add(new UnitData("C3_K3_Szczeki", "-Z", "C3_K3_Kolo", "IKMN", 4, 560, WrenchState.Normal_8, "C3K13", TranslateState.PartK6, "C3_K_Szczeki"));
    // :TT and :TTD mark corners 3 and 4, against :TP and :TPD on corners 1 and 2.
    mUnits.Add(new UnitData("C3_K3_Tarcza@:TT", "X", "C3_K3_Szczeki", "IKMNm", 5, 280, "C3K14", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C3_K3_Tarcza+DELPHI:TTD", "X", "C3_K3_Szczeki", "IKMN", 5, 280, "C3K15", TranslateState.PartK7D, "K_TarczaDELPHI"));
    // Corners 3 and 4 split their Wahacz into an "@" row whose letters are Om and a DELPHI row
    // with O alone.
    mUnits.Add(new UnitData("C3_K3_WahaczTL@", "-Y", string.Empty, "Om", 9, 700, WrenchState.Normal_14, "C3K16", TranslateState.PartK10, "K_WahaczTL"));
    mUnits.Add(new UnitData("C3_K3_WahaczTL+DELPHI", "-Y", string.Empty, "O", 9, 700, WrenchState.Normal_14, "C3K17", TranslateState.PartK10D, "K_WahaczTLDELPHI"));

    // Kolo 4
    mUnits.Add(new UnitData("C3_K4_Kolo", "X", string.Empty, "J", 4, 700, WrenchState.Socket_17, "C3K18", TranslateState.PartK5, "C3_K_Kolo"));
    mUnits.Add(new UnitData("C3_K4_Szczeki", "-Z", "C3_K4_Kolo", "IKMN", 4, 560, WrenchState.Normal_8, "C3K19", TranslateState.PartK6, "C3_K_Szczeki"));
    mUnits.Add(new UnitData("C3_K4_Tarcza@:TT", "X", "C3_K4_Szczeki", "IKMNm", 5, 280, "C3K20", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C3_K4_Tarcza+DELPHI:TTD", "X", "C3_K4_Szczeki", "IKMN", 5, 280, "C3K21", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C3_K4_WahaczTP@", "-Y", string.Empty, "Om", 9, 700, WrenchState.Normal_14, "C3K22", TranslateState.PartK11, "K_WahaczTP"));
    mUnits.Add(new UnitData("C3_K4_WahaczTP+DELPHI", "-Y", string.Empty, "O", 9, 700, WrenchState.Normal_14, "C3K23", TranslateState.PartK11D, "K_WahaczTPDELPHI"));

    // Reflektory
    mUnits.Add(new UnitData("C3_R_Swiatla1", "-Z", string.Empty, "e", 4, 210, "C3R1", TranslateState.PartR1, "C3_R_Swiatla1"));
    // Letters overlap between neighbours: Swiatla2 has e like Swiatla1 plus g, and Swiatla3 has f
    // like Swiatla4 plus h.
    mUnits.Add(new UnitData("C3_R_Swiatla2", "-Z", string.Empty, "eg", 4, 210, "C3R2", TranslateState.PartR2, "C3_R_Swiatla2"));
    mUnits.Add(new UnitData("C3_R_Swiatla3", "Z", string.Empty, "fh", 5, 70, "C3R3", TranslateState.PartR3, "C3_R_Swiatla3"));
    mUnits.Add(new UnitData("C3_R_Swiatla4", "Z", string.Empty, "f", 5, 70, "C3R4", TranslateState.PartR4, "C3_R_Swiatla4"));

    // Uklad wydechowy
    mUnits.Add(new UnitData("C3_P_Katalizator", "Z", "C3_P_RuraC1", "RSTUYZ", 8, 1400, WrenchState.Normal_10, "C3P1", TranslateState.PartP1, "C3_P_Katalizator"));
    mUnits.Add(new UnitData("C3_P_PompaPaliwa@", "Y", string.Empty, "RSTUYZo", 8, 200, WrenchState.Normal_10, "C3P2", TranslateState.PartP13, "P_PompaPaliwa"));
    mUnits.Add(new UnitData("C3_P_PompaPaliwa+DELPHI", "Y", string.Empty, "RSTUYZ", 8, 200, WrenchState.Normal_10, "C3P3", TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
    // C3_P_Katalizator, above, names this row, which names C3_P_RuraC2, which names C3_P_TlumikA1:
    // a chain of four whose links all point forward in the list.
    mUnits.Add(new UnitData("C3_P_RuraC1", "Z", "C3_P_RuraC2", "RSTUWXYZ", 5, 210, WrenchState.Normal_6, "C3P4", TranslateState.PartP11, "C3_P_RuraC1"));
    // The extra Rura row moves the later exhaust code to C3P6, where Car_2's TlumikA1 has C2P5.
    mUnits.Add(new UnitData("C3_P_RuraC2", "Z", "C3_P_TlumikA1", "RSTUWXYZ", 5, 210, WrenchState.Normal_6, "C3P5", TranslateState.PartP12, "C3_P_RuraC2"));
    mUnits.Add(new UnitData("C3_P_TlumikA1", "Z", string.Empty, "TUWXYZ", 4, 350, WrenchState.Normal_8, "C3P6", TranslateState.PartP5, "C3_P_TlumikA1"));

    // Silnik
    mUnits.Add(new UnitData("C3_S_Akumulator", "Y", string.Empty, "A", 4, 490, WrenchState.Normal_8, "C3S1", TranslateState.PartS1, "C3_S_Akumulator"));
    // No WrenchState here, so this row uses the shorter UnitData overload, with the code directly
    // after the numbers.
    mUnits.Add(new UnitData("C3_S_FiltrPowietrza", "X", string.Empty, "EH", 4, 60, "C3S2", TranslateState.PartS3, "C3_S_FiltrPowietrza"));
    mUnits.Add(new UnitData("C3_S_Kable@", "Y", string.Empty, "ABCDn", 5, 210, "C3S3", TranslateState.PartS5, "C3_S_Kable"));
    mUnits.Add(new UnitData("C3_S_Kable+DELPHI", "Y", string.Empty, "ABCD", 5, 210, "C3S4", TranslateState.PartS5D, "S_KableDELPHI"));
    mUnits.Add(new UnitData("C3_S_Pasek", "-Z", string.Empty, "EGH", 8, 170, "C3S5", TranslateState.PartS7, "C3_S_Pasek"));
    // Unlike Car_2, this table adds C3_S_Pasek2, linked to C3_S_Pasek; it shifts the later engine
    // codes by one, to C3S7 and C3S8 against Car_2's C2S6 and C2S7.
    mUnits.Add(new UnitData("C3_S_Pasek2", "-Z", "C3_S_Pasek", "EGH", 9, 170, "C3S6", TranslateState.PartS13, "C3_S_Pasek2"));
    mUnits.Add(new UnitData("C3_S_Rozrusznik", "-Z", string.Empty, "ABCD", 11, 280, WrenchState.Normal_10, "C3S7", TranslateState.PartS10, "C3_S_Rozrusznik"));
    mUnits.Add(new UnitData("C3_S_SkrzyniaP", "Z", string.Empty, "F", 13, 2800, "C3S8", TranslateState.PartS11, "C3_S_SkrzyniaP"));

    // Wyposazenie
    mUnits.Add(new UnitData("C3_W_Komputer", "Y", string.Empty, "kl", 5, 280, "C3W1", TranslateState.PartW1, "W_Komputer"));
    // W_Komputer and W_Klimatyzator lack the C3_ prefix, like the other part names that start with
    // K_, P_ or S_.
    mUnits.Add(new UnitData("C3_W_Klimatyzator", "Y", string.Empty, "ij", 4, 210, "C3W2", TranslateState.PartW2, "W_Klimatyzator"));
    }
  }
