/*
 * Defines the catalogue entry for the first car type. The constructor stamps mType and mTypeName,
 * then appends one UnitData per unit to the inherited mUnits list, grouped under short section
 * headers. CarData.Init creates this object and afterwards computes its price, deduplicated parts
 * list and premium links from mUnits in list order. CarBuilder reaches the result through
 * CarData.Get, matching mTypeName against the builder object's name, and through CarData.GetUnit
 * when wiring built units together.
 */
using UnityEngine;

/// <summary>
/// This subclass only fills inherited fields. CarData.Init lists each subclass by hand, so this one
/// is registered only through its new Car_1() call there.
/// </summary>
public class Car_1 : CarData
  {
  public Car_1()
    {
    mType = CarState.Car_1;
    // mType.ToString() yields the enum member's name, so mTypeName is "Car_1". CarBuilder passes
    // its own GameObject name to CarData.Get and to Resources.Load("Parts/" + name + ...), so the
    // object that builds this car must be named Car_1 and its part prefabs must sit under
    // Resources/Parts/Car_1.
    mTypeName = mType.ToString();

    // Okna
    mUnits.Add(new UnitData("C1_O_Szyba1", "X", string.Empty, "c", 1, 150, "C1O1", TranslateState.PartO1, "C1_O_Szyba1"));
    // Entries are appended in order and CarData's lookups scan mUnits from the front. When two
    // entries share a name, code or mPart value, GetUnit, GetUnitCode and SetParts see the earlier
    // one first. The code strings in this table are all distinct.
    mUnits.Add(new UnitData("C1_O_Szyba2", "-X", string.Empty, "d", 1, 150, "C1O2", TranslateState.PartO4, "C1_O_Szyba2"));
    mUnits.Add(new UnitData("C1_O_Szyba3", "X", string.Empty, "c", 2, 150, "C1O3", TranslateState.PartO3, "C1_O_Szyba3"));
    mUnits.Add(new UnitData("C1_O_Szyba4", "-X", string.Empty, "d", 2, 150, "C1O4", TranslateState.PartO6, "C1_O_Szyba4"));
    mUnits.Add(new UnitData("C1_O_SzybaP", "Y", string.Empty, "a", 4, 300, "C1O5", TranslateState.PartO8, "C1_O_SzybaP"));
    mUnits.Add(new UnitData("C1_O_SzybaT", "Y", string.Empty, "b", 5, 300, "C1O6", TranslateState.PartO7, "C1_O_SzybaT"));

    // Kierowniczy
    mUnits.Add(new UnitData("C1_K1_DrazekKierowniczy@:D", "Y", string.Empty, "Pm", 5, 150, WrenchState.Normal_8, "C1K10", TranslateState.PartK1, "K_DrazekKierowniczy"));
    // Each name ending in '@' (optionally followed by a ':' part) has a '+DELPHI' entry with the
    // same base name, and no other entry does. The two C1_K1_DrazekKierowniczy entries keep the
    // same numbers and WrenchState. They differ in what follows the base name, the fourth string
    // (Pm against P), the code, the TranslateState (PartK1 against PartK1D) and the last string.
    mUnits.Add(new UnitData("C1_K1_DrazekKierowniczy+DELPHI:DD", "Y", string.Empty, "P", 5, 150, WrenchState.Normal_8, "C1K11", TranslateState.PartK1D, "K_DrazekKierowniczyDELPHI"));
    // In every '@'/'+DELPHI' pair here, the '@' entry's fourth string is its twin's with one
    // trailing lowercase letter added: IKMNm against IKMN here, and RSTUYZo and ABCDn further
    // down.
    mUnits.Add(new UnitData("C1_K1_KlocekA@:KP", "X", "C1_K1_Szczeki", "IKMNm", 1, 50, "C1K12", TranslateState.PartK3, "K_KlocekA"));
    mUnits.Add(new UnitData("C1_K1_KlocekB@:KP", "-X", "C1_K1_Szczeki", "IKMNm", 1, 50, "C1K13", TranslateState.PartK4, "K_KlocekB"));
    mUnits.Add(new UnitData("C1_K1_KlocekA+DELPHI:KPD", "X", "C1_K1_Szczeki", "IKMN", 1, 50, "C1K14", TranslateState.PartK3D, "K_KlocekADELPHI"));
    mUnits.Add(new UnitData("C1_K1_KlocekB+DELPHI:KPD", "-X", "C1_K1_Szczeki", "IKMN", 1, 50, "C1K15", TranslateState.PartK4D, "K_KlocekBDELPHI"));
    // Some entries pass a WrenchState between the second number and the code, while others such as
    // the KlocekA entries leave it out, so UnitData is built through two constructor forms.
    mUnits.Add(new UnitData("C1_K1_Kolo", "X", string.Empty, "L", 1, 500, WrenchState.Socket_17, "C1K16", TranslateState.PartK5, "C1_K_Kolo"));
    // Within each K block, Szczeki names that block's Kolo, and the Klocek and Tarcza entries name
    // that block's Szczeki. No reference crosses to another block's number.
    mUnits.Add(new UnitData("C1_K1_Szczeki", "-Z", "C1_K1_Kolo", "IKMN", 1, 400, WrenchState.Normal_8, "C1K17", TranslateState.PartK6, "C1_K_Szczeki"));
    // The third string names other entries of this table by base name, without any '@', '+DELPHI'
    // or ':' part, separated by '|'. For example, C1_K1_KlocekA matches both C1_K1_KlocekA@:KP and
    // C1_K1_KlocekA+DELPHI:KPD. Entries naming nothing pass string.Empty.
    mUnits.Add(new UnitData("C1_K1_Tarcza@:TP", "X", "C1_K1_Szczeki|C1_K1_KlocekA|C1_K1_KlocekB", "IKMNm", 1, 200, "C1K18", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C1_K1_Tarcza+DELPHI:TPD", "X", "C1_K1_Szczeki|C1_K1_KlocekA|C1_K1_KlocekB", "IKMN", 1, 200, "C1K19", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C1_K1_Wahacz1@", "-Y", string.Empty, "Om", 2, 500, WrenchState.Normal_14, "C1K20m", TranslateState.PartK8, "K_Wahacz1"));
    mUnits.Add(new UnitData("C1_K1_Wahacz1+DELPHI", "-Y", string.Empty, "O", 2, 500, WrenchState.Normal_14, "C1K21", TranslateState.PartK8D, "K_Wahacz1DELPHI"));

    // Kierowniczy tyl
    mUnits.Add(new UnitData("C1_K2_DrazekKierowniczy@:D", "Y", string.Empty, "Pm", 5, 150, WrenchState.Normal_8, "C1K22", TranslateState.PartK1, "K_DrazekKierowniczy"));
    // The K2 block repeats K1 with the digit 2 and its own codes C1K22 to C1K33. Its Kolo entry
    // carries J where K1 has L, and its arm entries are Wahacz2 in place of Wahacz1.
    mUnits.Add(new UnitData("C1_K2_DrazekKierowniczy+DELPHI:DD", "Y", string.Empty, "P", 5, 150, WrenchState.Normal_8, "C1K23", TranslateState.PartK1D, "K_DrazekKierowniczyDELPHI"));
    mUnits.Add(new UnitData("C1_K2_KlocekA@:KP", "X", "C1_K2_Szczeki", "IKMNm", 1, 50, "C1K24", TranslateState.PartK3, "K_KlocekA"));
    mUnits.Add(new UnitData("C1_K2_KlocekB@:KP", "-X", "C1_K2_Szczeki", "IKMNm", 1, 50, "C1K25", TranslateState.PartK4, "K_KlocekB"));
    mUnits.Add(new UnitData("C1_K2_KlocekA+DELPHI:KPD", "X", "C1_K2_Szczeki", "IKMN", 1, 50, "C1K26", TranslateState.PartK3D, "K_KlocekADELPHI"));
    mUnits.Add(new UnitData("C1_K2_KlocekB+DELPHI:KPD", "-X", "C1_K2_Szczeki", "IKMN", 1, 50, "C1K27", TranslateState.PartK4D, "K_KlocekBDELPHI"));
    mUnits.Add(new UnitData("C1_K2_Kolo", "X", string.Empty, "J", 1, 500, WrenchState.Socket_17, "C1K28", TranslateState.PartK5, "C1_K_Kolo"));
    mUnits.Add(new UnitData("C1_K2_Szczeki", "-Z", "C1_K2_Kolo", "IKMN", 1, 400, WrenchState.Normal_8, "C1K29", TranslateState.PartK6, "C1_K_Szczeki"));
    mUnits.Add(new UnitData("C1_K2_Tarcza@:TP", "X", "C1_K2_Szczeki|C1_K2_KlocekA|C1_K2_KlocekB", "IKMNm", 1, 200, "C1K30", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C1_K2_Tarcza+DELPHI:TPD", "X", "C1_K2_Szczeki|C1_K2_KlocekA|C1_K2_KlocekB", "IKMN", 1, 200, "C1K31", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C1_K2_Wahacz2@", "-Y", string.Empty, "Om", 2, 500, WrenchState.Normal_14, "C1K32m", TranslateState.PartK9, "K_Wahacz2"));
    mUnits.Add(new UnitData("C1_K2_Wahacz2+DELPHI", "-Y", string.Empty, "O", 2, 500, WrenchState.Normal_14, "C1K33", TranslateState.PartK9D, "K_Wahacz2DELPHI"));

    // Kierowniczy tyl prawa strona
    mUnits.Add(new UnitData("C1_K3_KlocekA@:KT", "X", "C1_K3_Szczeki", "IKMNm", 1, 50, "C1K34", TranslateState.PartK3, "K_KlocekA"));
    // The K3 and K4 blocks have no DrazekKierowniczy entries and one arm entry each (WahaczTL,
    // WahaczTP) with no '+DELPHI' twin. Their brake names use ':KT' and ':TT' where K1 and K2 use
    // ':KP' and ':TP'.
    mUnits.Add(new UnitData("C1_K3_KlocekB@:KT", "-X", "C1_K3_Szczeki", "IKMNm", 1, 50, "C1K35", TranslateState.PartK4, "K_KlocekB"));
    mUnits.Add(new UnitData("C1_K3_KlocekA+DELPHI:KTD", "X", "C1_K3_Szczeki", "IKMN", 1, 50, "C1K36", TranslateState.PartK3D, "K_KlocekADELPHI"));
    mUnits.Add(new UnitData("C1_K3_KlocekB+DELPHI:KTD", "-X", "C1_K3_Szczeki", "IKMN", 1, 50, "C1K37", TranslateState.PartK4D, "K_KlocekBDELPHI"));
    mUnits.Add(new UnitData("C1_K3_Kolo", "X", string.Empty, "L", 2, 500, WrenchState.Socket_17, "C1K38", TranslateState.PartK5, "C1_K_Kolo"));
    mUnits.Add(new UnitData("C1_K3_Szczeki", "-Z", "C1_K3_Kolo", "IKMN", 1, 400, WrenchState.Normal_8, "C1K39", TranslateState.PartK6, "C1_K_Szczeki"));
    mUnits.Add(new UnitData("C1_K3_Tarcza@:TT", "X", "C1_K3_Szczeki|C1_K3_KlocekA|C1_K3_KlocekB", "IKMNm", 1, 200, "C1K40", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C1_K3_Tarcza+DELPHI:TTD", "X", "C1_K3_Szczeki|C1_K3_KlocekA|C1_K3_KlocekB", "IKMN", 1, 200, "C1K41", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C1_K3_WahaczTL", "-X", string.Empty, "O", 2, 500, WrenchState.Normal_14, "C1K42", TranslateState.PartK10, "K_WahaczTL"));

    // Kierowniczy tyl lewa strona
    mUnits.Add(new UnitData("C1_K4_KlocekA@:KT", "X", "C1_K4_Szczeki", "IKMNm", 1, 50, "C1K43", TranslateState.PartK3, "K_KlocekA"));
    mUnits.Add(new UnitData("C1_K4_KlocekB@:KT", "-X", "C1_K4_Szczeki", "IKMNm", 1, 50, "C1K44", TranslateState.PartK4, "K_KlocekB"));
    mUnits.Add(new UnitData("C1_K4_KlocekA+DELPHI:KTD", "X", "C1_K4_Szczeki", "IKMN", 1, 50, "C1K45", TranslateState.PartK3D, "K_KlocekADELPHI"));
    mUnits.Add(new UnitData("C1_K4_KlocekB+DELPHI:KTD", "-X", "C1_K4_Szczeki", "IKMN", 1, 50, "C1K46", TranslateState.PartK4D, "K_KlocekBDELPHI"));
    // Last strings repeat across blocks: K_KlocekA and K_Tarcza occur in all four K blocks and
    // C1_K_Kolo in all four Kolo entries. By contrast, the O, R and W entries each have a last
    // string of their own.
    mUnits.Add(new UnitData("C1_K4_Kolo", "X", string.Empty, "J", 1, 500, WrenchState.Socket_17, "C1K47", TranslateState.PartK5, "C1_K_Kolo"));
    mUnits.Add(new UnitData("C1_K4_Szczeki", "-Z", "C1_K4_Kolo", "IKMN", 1, 400, WrenchState.Normal_8, "C1K48", TranslateState.PartK6, "C1_K_Szczeki"));
    mUnits.Add(new UnitData("C1_K4_Tarcza@:TT", "X", "C1_K4_Szczeki|C1_K4_KlocekA|C1_K4_KlocekB", "IKMNm", 1, 200, "C1K49", TranslateState.PartK7, "K_Tarcza"));
    mUnits.Add(new UnitData("C1_K4_Tarcza+DELPHI:TTD", "X", "C1_K4_Szczeki|C1_K4_KlocekA|C1_K4_KlocekB", "IKMN", 1, 200, "C1K50", TranslateState.PartK7D, "K_TarczaDELPHI"));
    mUnits.Add(new UnitData("C1_K4_WahaczTP", "X", string.Empty, "O", 2, 500, WrenchState.Normal_14, "C1K51", TranslateState.PartK11, "K_WahaczTP"));

    // Reflektory
    mUnits.Add(new UnitData("C1_R_Swiatla1", "-Z", string.Empty, "e", 1, 150, "C1R1", TranslateState.PartR1, "C1_R_Swiatla1"));
    mUnits.Add(new UnitData("C1_R_Swiatla2", "-Z", string.Empty, "eg", 1, 150, "C1R2", TranslateState.PartR2, "C1_R_Swiatla2"));
    mUnits.Add(new UnitData("C1_R_Swiatla3", "Z", string.Empty, "fh", 2, 50, "C1R3", TranslateState.PartR3, "C1_R_Swiatla3"));
    mUnits.Add(new UnitData("C1_R_Swiatla4", "Z", string.Empty, "f", 2, 50, "C1R4", TranslateState.PartR4, "C1_R_Swiatla4"));

    // Ukad wydechowy
    mUnits.Add(new UnitData("C1_P_Katalizator", "Z", "C1_P_RuraA", "RSTUYZ", 6, 1000, WrenchState.Normal_10, "C1P1", TranslateState.PartP1, "C1_P_Katalizator"));
    mUnits.Add(new UnitData("C1_P_PompaPaliwa@", "Y", string.Empty, "RSTUYZo", 6, 140, WrenchState.Normal_10, "C1P2", TranslateState.PartP13, "P_PompaPaliwa"));
    mUnits.Add(new UnitData("C1_P_PompaPaliwa+DELPHI", "Y", string.Empty, "RSTUYZ", 6, 140, WrenchState.Normal_10, "C1P3", TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
    // The exhaust references form one chain with no loop: RuraC names RuraB, RuraB names
    // Katalizator, Katalizator names RuraA, RuraA names TlumikB, and TlumikB names both TlumikA1
    // and TlumikA2.
    mUnits.Add(new UnitData("C1_P_RuraA", "Z", "C1_P_TlumikB", "RSTUWXYZ", 2, 150, WrenchState.Normal_6, "C1P4", TranslateState.PartP2, "C1_P_RuraA"));
    mUnits.Add(new UnitData("C1_P_RuraB", "Z", "C1_P_Katalizator", "RSTUWXYZ", 2, 150, WrenchState.Normal_6, "C1P5", TranslateState.PartP4, "C1_P_RuraB"));
    mUnits.Add(new UnitData("C1_P_RuraC", "Z", "C1_P_RuraB", "RSTUWXYZ", 2, 150, WrenchState.Normal_6, "C1P6", TranslateState.PartP3, "C1_P_RuraC"));
    mUnits.Add(new UnitData("C1_P_TlumikA1", "Z", string.Empty, "TUWXYZ", 1, 250, WrenchState.Normal_8, "C1P7", TranslateState.PartP5, "C1_P_TlumikA1"));
    mUnits.Add(new UnitData("C1_P_TlumikA2", "Z", string.Empty, "TUWXYZ", 1, 250, WrenchState.Normal_8, "C1P8", TranslateState.PartP6, "C1_P_TlumikA2"));
    mUnits.Add(new UnitData("C1_P_TlumikB", "Z", "C1_P_TlumikA1|C1_P_TlumikA2", "TUWXYZ", 4, 350, WrenchState.Normal_8, "C1P9", TranslateState.PartP7, "C1_P_TlumikB"));

    // Silnik
    mUnits.Add(new UnitData("C1_S_Akumulator", "Y", string.Empty, "A", 1, 350, WrenchState.Normal_8, "C1S1", TranslateState.PartS1, "C1_S_Akumulator"));
    // Both C1_S_Alternator and C1_S_Rolki name C1_S_Pasek, so one entry can be named by several
    // others.
    mUnits.Add(new UnitData("C1_S_Alternator", "X", "C1_S_Pasek", "AC", 9, 500, WrenchState.Normal_8, "C1S2", TranslateState.PartS2, "C1_S_Alternator"));
    mUnits.Add(new UnitData("C1_S_FiltrPowietrza", "X", string.Empty, "EH", 1, 35, "C1S3", TranslateState.PartS3, "C1_S_FiltrPowietrza"));
    mUnits.Add(new UnitData("C1_S_FiltrPowRura", "X", "C1_S_Przeplywomierz", "E", 1, 100, "C1S4", TranslateState.PartS4, "C1_S_FiltrPowRura"));
    // Kable names Pokrywa, Pokrywa names FiltrPowietrza and FiltrPowRura, FiltrPowRura names
    // Przeplywomierz, and Przeplywomierz names FiltrPowietrza, so FiltrPowietrza is reached by two
    // routes.
    mUnits.Add(new UnitData("C1_S_Kable@", "Y", "C1_S_Pokrywa", "ABCDn", 2, 150, "C1S5", TranslateState.PartS5, "C1_S_Kable"));
    mUnits.Add(new UnitData("C1_S_Kable+DELPHI", "Y", "C1_S_Pokrywa", "ABCD", 2, 150, "C1S6", TranslateState.PartS5D, "S_KableDELPHI"));
    mUnits.Add(new UnitData("C1_S_Kolektor", "-Y", string.Empty, "EH", 6, 600, WrenchState.Normal_10, "C1S7", TranslateState.PartS6, "C1_S_Kolektor"));
    mUnits.Add(new UnitData("C1_S_Pasek", "-Z", string.Empty, "EGH", 5, 120, "C1S8", TranslateState.PartS7, "C1_S_Pasek"));
    // C1_S_Pokrywa is the only entry in this table whose fourth string is empty.
    mUnits.Add(new UnitData("C1_S_Pokrywa", "Y", "C1_S_FiltrPowietrza|C1_S_FiltrPowRura", string.Empty, 1, 250, "C1S9", TranslateState.PartS8, "C1_S_Pokrywa"));
    mUnits.Add(new UnitData("C1_S_Rolki", "-Z", "C1_S_Pasek", "EGH", 7, 250, "C1S10", TranslateState.PartS9, "C1_S_Rolki"));
    mUnits.Add(new UnitData("C1_S_Rozrusznik", "-Z", string.Empty, "ABCD", 8, 200, WrenchState.Normal_10, "C1S11", TranslateState.PartS10, "C1_S_Rozrusznik"));
    mUnits.Add(new UnitData("C1_S_SkrzyniaP", "Z", string.Empty, "F", 10, 2000, "C1S12", TranslateState.PartS11, "C1_S_SkrzyniaP"));
    mUnits.Add(new UnitData("C1_S_Przeplywomierz@", "X", "C1_S_FiltrPowietrza", "EHn", 4, 450, WrenchState.Normal_8, "C1S13", TranslateState.PartS12, "S_Przeplywomierz"));
    mUnits.Add(new UnitData("C1_S_Przeplywomierz+DELPHI", "X", "C1_S_FiltrPowietrza", "EH", 4, 450, WrenchState.Normal_8, "C1S14", TranslateState.PartS12D, "S_PrzeplywomierzDELPHI"));

    // Wyposaenie
    mUnits.Add(new UnitData("C1_W_Komputer", "Y", string.Empty, "kl", 2, 200, "C1W1", TranslateState.PartW1, "W_Komputer"));
    mUnits.Add(new UnitData("C1_W_Klimatyzator", "Y", string.Empty, "ij", 1, 150, "C1W2", TranslateState.PartW2, "W_Klimatyzator"));
    }
  }
