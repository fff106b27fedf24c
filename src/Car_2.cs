/*
 * Fills the inherited mUnits list with the second car's rows, one UnitData each. Every row passes
 * a name, X, Y or Z with an optional minus, another row's name or an empty string, a letter
 * string, two numbers, sometimes a WrenchState, a code, a TranslateState and a part name. Rows
 * refer to one another only through those name strings, so renaming a row means changing every row
 * that names it.
 */
using UnityEngine;

/// <summary>
/// Unit table for the second car, in the form of Car_1: one wheel set per corner, the exhaust,
/// the engine bay, lights, glass and dashboard, with DELPHI variants beside their "@" bases.
/// Levels start at this car's licence level.
/// </summary>
public class Car_2 : CarData
  {
  /// <summary>
  /// All rows are added at construction, appended in the written order; the constructor neither
  /// sorts them nor checks the named links.
  /// </summary>
  public Car_2()
    {
    // mType is set first because the next line turns it into text.
    mType = CarState.Car_2;
    // mTypeName becomes "Car_2", the same text that Models puts into this car's Parts/ and
    // Prefabs/Cars/ paths through CarState.ToString.
    mTypeName = mType.ToString();

    // Okna
    mUnits.Add(new UnitData("C2_O_Szyba1", "X", string.Empty, "c", 2, 180, "C2O1", TranslateState.PartO1, "C2_O_Szyba1"));
    // Mirrors the row above with the same numbers, 2 and 180, but -X against X, d against c, and
    // the next code, C2O2.
    mUnits.Add(new UnitData("C2_O_Szyba2", "-X", string.Empty, "d", 2, 180, "C2O2", TranslateState.PartO4, "C2_O_Szyba2"));
    mUnits.Add(new UnitData("C2_O_SzybaP", "Y", string.Empty, "a", 5, 360, "C2O3", TranslateState.PartO8, "C2_O_SzybaP"));
    mUnits.Add(new UnitData("C2_O_SzybaT", "Y", string.Empty, "b", 6, 360, "C2O4", TranslateState.PartO7, "C2_O_SzybaT"));

    // Kolo 1
    mUnits.Add(new UnitData("C2_K1_Kolo", "X", string.Empty, "L", 2, 600, WrenchState.Socket_17, "C2K1", TranslateState.PartK5, "C2_K_Kolo"));
    // This row names C2_K1_Kolo, and both Tarcza rows below name C2_K1_Szczeki, so each corner
    // forms a chain of Kolo, Szczeki and Tarcza.
    mUnits.Add(new UnitData("C2_K1_Szczeki", "-Z", "C2_K1_Kolo", "IKMN", 2, 480, WrenchState.Normal_8, "C2K2", TranslateState.PartK6, "C2_K_Szczeki"));
    // An "@" row and its "+DELPHI" row share both numbers and the named row; their letter strings
    // differ only by a trailing lowercase letter on the "@" row, m here, and n or o further down.
    mUnits.Add(new UnitData("C2_K1_Tarcza@:TP", "X", "C2_K1_Szczeki", "IKMNm", 3, 240, "C2K3", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C2_K1_Tarcza+DELPHI:TPD", "X", "C2_K1_Szczeki", "IKMN", 3, 240, "C2K4", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C2_K1_Wahacz1", "-Y", string.Empty, "O", 7, 600, WrenchState.Normal_14, "C2K5", TranslateState.PartK8, "K_Wahacz1"));
    // Only the first corner has a DrazekKierowniczy row; like the Tarcza rows, it carries a colon
    // suffix, :D, inside its name.
    mUnits.Add(new UnitData("C2_K1_DrazekKierowniczy:D", "Y", string.Empty, "P", 5, 180, WrenchState.Normal_8, "C2K6", TranslateState.PartK1, "K_DrazekKierowniczy"));

    // Kolo 2
    mUnits.Add(new UnitData("C2_K2_Kolo", "X", string.Empty, "J", 2, 600, WrenchState.Socket_17, "C2K7", TranslateState.PartK5, "C2_K_Kolo"));
    // Corner 2's Kolo row above uses the letter J where corner 1 uses L; corners 3 and 4 repeat L
    // and J.
    mUnits.Add(new UnitData("C2_K2_Szczeki", "-Z", "C2_K2_Kolo", "IKMN", 2, 480, WrenchState.Normal_8, "C2K8", TranslateState.PartK6, "C2_K_Szczeki"));
    mUnits.Add(new UnitData("C2_K2_Tarcza@:TP", "X", "C2_K2_Szczeki", "IKMNm", 3, 240, "C2K9", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C2_K2_Tarcza+DELPHI:TPD", "X", "C2_K2_Szczeki", "IKMN", 3, 240, "C2K10", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C2_K2_Wahacz2", "-Y", string.Empty, "O", 7, 600, WrenchState.Normal_14, "C2K11", TranslateState.PartK9, "K_Wahacz2"));

    // Kolo 3
    mUnits.Add(new UnitData("C2_K3_Kolo", "X", string.Empty, "L", 2, 600, WrenchState.Socket_17, "C2K12", TranslateState.PartK5, "C2_K_Kolo"));
    mUnits.Add(new UnitData("C2_K3_Szczeki", "-Z", "C2_K3_Kolo", "IKMN", 2, 480, WrenchState.Normal_8, "C2K13", TranslateState.PartK6, "C2_K_Szczeki"));
    // Corners 3 and 4 mark their Tarcza names with :TT and :TTD, where corners 1 and 2 use :TP and
    // :TPD.
    mUnits.Add(new UnitData("C2_K3_Tarcza@:TT", "X", "C2_K3_Szczeki", "IKMNm", 3, 240, "C2K14", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C2_K3_Tarcza+DELPHI:TTD", "X", "C2_K3_Szczeki", "IKMN", 3, 240, "C2K15", TranslateState.PartK7D, "K_TarczaDELPHI"));
    // From corner 3 on, the Wahacz row also comes as an "@" and DELPHI pair, again with the
    // trailing m only on the "@" row.
    mUnits.Add(new UnitData("C2_K3_WahaczTL@", "-Y", string.Empty, "Om", 7, 600, WrenchState.Normal_14, "C2K16", TranslateState.PartK10, "K_WahaczTL"));
    mUnits.Add(new UnitData("C2_K3_WahaczTL+DELPHI", "-Y", string.Empty, "O", 7, 600, WrenchState.Normal_14, "C2K17", TranslateState.PartK10D, "K_WahaczTLDELPHI"));

    // Kolo 4
    mUnits.Add(new UnitData("C2_K4_Kolo", "X", string.Empty, "J", 2, 600, WrenchState.Socket_17, "C2K18", TranslateState.PartK5, "C2_K_Kolo"));
    mUnits.Add(new UnitData("C2_K4_Szczeki", "-Z", "C2_K4_Kolo", "IKMN", 2, 480, WrenchState.Normal_8, "C2K19", TranslateState.PartK6, "C2_K_Szczeki"));
    mUnits.Add(new UnitData("C2_K4_Tarcza@:TT", "X", "C2_K4_Szczeki", "IKMNm", 3, 240, "C2K20", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C2_K4_Tarcza+DELPHI:TTD", "X", "C2_K4_Szczeki", "IKMN", 3, 240, "C2K21", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C2_K4_WahaczTP@", "-Y", string.Empty, "Om", 7, 600, WrenchState.Normal_14, "C2K22", TranslateState.PartK11, "K_WahaczTP"));
    mUnits.Add(new UnitData("C2_K4_WahaczTP+DELPHI", "-Y", string.Empty, "O", 7, 600, WrenchState.Normal_14, "C2K23", TranslateState.PartK11D, "K_WahaczTPDELPHI"));

    // Reflektory
    mUnits.Add(new UnitData("C2_R_Swiatla1", "-Z", string.Empty, "e", 2, 180, "C2R1", TranslateState.PartR1, "C2_R_Swiatla1"));
    // Swiatla2 shares e with Swiatla1 and adds g; the Z pair below likewise shares f, with h on
    // Swiatla3.
    mUnits.Add(new UnitData("C2_R_Swiatla2", "-Z", string.Empty, "eg", 2, 180, "C2R2", TranslateState.PartR2, "C2_R_Swiatla2"));
    mUnits.Add(new UnitData("C2_R_Swiatla3", "Z", string.Empty, "fh", 3, 60, "C2R3", TranslateState.PartR3, "C2_R_Swiatla3"));
    mUnits.Add(new UnitData("C2_R_Swiatla4", "Z", string.Empty, "f", 3, 60, "C2R4", TranslateState.PartR4, "C2_R_Swiatla4"));

    // Uklad wydechowy
    mUnits.Add(new UnitData("C2_P_Katalizator", "Z", "C2_P_RuraA", "RSTUYZ", 6, 1200, WrenchState.Normal_10, "C2P1", TranslateState.PartP1, "C2_P_Katalizator"));
    mUnits.Add(new UnitData("C2_P_PompaPaliwa@", "Y", string.Empty, "RSTUYZo", 6, 170, WrenchState.Normal_10, "C2P2", TranslateState.PartP13, "P_PompaPaliwa"));
    mUnits.Add(new UnitData("C2_P_PompaPaliwa+DELPHI", "Y", string.Empty, "RSTUYZ", 6, 170, WrenchState.Normal_10, "C2P3", TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
    // C2_P_Katalizator, above, names this row even though it comes later in the list, so a link
    // may point forward; this row in turn names C2_P_TlumikA1.
    mUnits.Add(new UnitData("C2_P_RuraA", "Z", "C2_P_TlumikA1", "RSTUWXYZ", 3, 180, WrenchState.Normal_6, "C2P4", TranslateState.PartP8, "C2_P_RuraA"));
    mUnits.Add(new UnitData("C2_P_TlumikA1", "Z", string.Empty, "TUWXYZ", 2, 300, WrenchState.Normal_8, "C2P5", TranslateState.PartP5, "C2_P_TlumikA1"));

    // Silnik
    mUnits.Add(new UnitData("C2_S_Akumulator", "Y", string.Empty, "A", 2, 420, WrenchState.Normal_8, "C2S1", TranslateState.PartS1, "C2_S_Akumulator"));
    // Rows without a WrenchState, such as this one, use the shorter UnitData overload, with the
    // code directly after the two numbers.
    mUnits.Add(new UnitData("C2_S_FiltrPowietrza", "X", string.Empty, "EH", 2, 50, "C2S2", TranslateState.PartS3, "C2_S_FiltrPowietrza"));
    mUnits.Add(new UnitData("C2_S_Kable@", "Y", string.Empty, "ABCDn", 3, 180, "C2S3", TranslateState.PartS5, "C2_S_Kable"));
    mUnits.Add(new UnitData("C2_S_Kable+DELPHI", "Y", string.Empty, "ABCD", 3, 180, "C2S4", TranslateState.PartS5D, "S_KableDELPHI"));
    mUnits.Add(new UnitData("C2_S_Pasek", "-Z", string.Empty, "EGH", 6, 140, "C2S5", TranslateState.PartS7, "C2_S_Pasek"));
    mUnits.Add(new UnitData("C2_S_Rozrusznik", "-Z", string.Empty, "ABCD", 9, 240, WrenchState.Normal_10, "C2S6", TranslateState.PartS10, "C2_S_Rozrusznik"));
    mUnits.Add(new UnitData("C2_S_SkrzyniaP", "Z", string.Empty, "F", 11, 2400, "C2S7", TranslateState.PartS11, "C2_S_SkrzyniaP"));

    // Wyposazenie
    mUnits.Add(new UnitData("C2_W_Komputer", "Y", string.Empty, "kl", 3, 240, "C2W1", TranslateState.PartW1, "W_Komputer"));
    // The two W rows name parts without the C2_ prefix, as do the rows whose part names start with
    // K_, P_ or S_; every other part name begins with C2_.
    mUnits.Add(new UnitData("C2_W_Klimatyzator", "Y", string.Empty, "ij", 2, 180, "C2W2", TranslateState.PartW2, "W_Klimatyzator"));
    }
  }
