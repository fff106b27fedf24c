/*
 * Builds the part list for the Car_7 type in the same way and with the same UnitData argument
 * order as Car_6. It sets mType, derives mTypeName from it, then appends window, suspension, lamp,
 * exhaust, systems and equipment entries to the inherited mUnits. The K blocks, lamp letters and
 * equipment follow the Car_6 template with C7 names and mostly larger numbers. The + pad variants
 * here use their own TranslateState values and last names. The exhaust and systems links differ
 * from Car_6.
 */
using UnityEngine;

/// <summary>
/// Car_7 adds only a constructor that fills the fields inherited from CarData.
/// </summary>
public class Car_7 : CarData
{
    /// <summary>
    /// As in Car_6, mUnits is only appended to here, so the CarData constructor must have created
    /// it before this body runs.
    /// </summary>
    public Car_7()
    {
        // Assigned before mTypeName so that the ToString call reads the Car_7 value.
        mType = CarState.Car_7;
        mTypeName = mType.ToString();

        // Only the 1/2 and 3/4 window pairs exist here, plus SzybaP and SzybaT. Unlike in Car_6,
        // SzybaT uses axis Y rather than Z.
        mUnits.Add(new UnitData("C7_O_Szyba1", "X", string.Empty, "c", 14, 360, "C7O1", TranslateState.PartO1, "C7_O_Szyba1"));
        mUnits.Add(new UnitData("C7_O_Szyba2", "-X", string.Empty, "d", 14, 360, "C7O2", TranslateState.PartO4, "C7_O_Szyba2"));
        mUnits.Add(new UnitData("C7_O_Szyba3", "X", string.Empty, "c", 14, 220, "C7O3", TranslateState.PartO2, "C7_O_Szyba3"));
        mUnits.Add(new UnitData("C7_O_Szyba4", "-X", string.Empty, "d", 14, 220, "C7O4", TranslateState.PartO5, "C7_O_Szyba4"));
        mUnits.Add(new UnitData("C7_O_SzybaP", "Y", string.Empty, "a", 15, 800, "C7O5", TranslateState.PartO8, "C7_O_SzybaP"));
        mUnits.Add(new UnitData("C7_O_SzybaT", "Y", string.Empty, "b", 16, 640, "C7O6", TranslateState.PartO7, "C7_O_SzybaT"));
        mUnits.Add(new UnitData("C7_K1_DrazekKierowniczy:D", "Y", string.Empty, "P", 16, 300, WrenchState.Normal_8, "C7K12", TranslateState.PartK1, "K_DrazekKierowniczy"));
        // Here the @ pads carry the same letters IKMN as the + pads, with no trailing m. The two
        // forms differ only in suffix, code, TranslateState (PartK3 against PartK3T) and last
        // name.
        mUnits.Add(new UnitData("C7_K1_KlocekA@:KP", "X", "C7_K1_Szczeki", "IKMN", 13, 95, "C7K13", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C7_K1_KlocekB@:KP", "-X", "C7_K1_Szczeki", "IKMN", 13, 95, "C7K14", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C7_K1_KlocekA+TRW:KPT", "X", "C7_K1_Szczeki", "IKMN", 13, 95, "C7K15", TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C7_K1_KlocekB+TRW:KPT", "-X", "C7_K1_Szczeki", "IKMN", 13, 95, "C7K16", TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C7_K1_Kolo", "X", string.Empty, "L", 12, 1800, WrenchState.Socket_17, "C7K17", TranslateState.PartK5, "C7_K_Kolo"));
        mUnits.Add(new UnitData("C7_K1_Szczeki", "-Z", "C7_K1_Kolo", "IKMN", 13, 570, WrenchState.Normal_8, "C7K18", TranslateState.PartK6, "C7_K_Szczeki"));
        mUnits.Add(new UnitData("C7_K1_Tarcza", "X", "C7_K1_Szczeki|C7_K1_KlocekA|C7_K1_KlocekB", "IKMN", 14, 350, "C7K19", TranslateState.PartK7, "K_Tarcza"));
        // Each front side has a single arm with no @ or + form, so K1 ends at C7K20 and K2 codes
        // start at C7K21.
        mUnits.Add(new UnitData("C7_K1_Wahacz1", "-Y", string.Empty, "O", 18, 850, WrenchState.Normal_14, "C7K20", TranslateState.PartK8, "K_Wahacz1"));
        mUnits.Add(new UnitData("C7_K2_DrazekKierowniczy:D", "Y", string.Empty, "P", 16, 300, WrenchState.Normal_8, "C7K21", TranslateState.PartK1, "K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C7_K2_KlocekA@:KP", "X", "C7_K2_Szczeki", "IKMN", 13, 95, "C7K22", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C7_K2_KlocekB@:KP", "-X", "C7_K2_Szczeki", "IKMN", 13, 95, "C7K23", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C7_K2_KlocekA+TRW:KPT", "X", "C7_K2_Szczeki", "IKMN", 13, 95, "C7K24", TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C7_K2_KlocekB+TRW:KPT", "-X", "C7_K2_Szczeki", "IKMN", 13, 95, "C7K25", TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C7_K2_Kolo", "X", string.Empty, "J", 12, 1800, WrenchState.Socket_17, "C7K26", TranslateState.PartK5, "C7_K_Kolo"));
        mUnits.Add(new UnitData("C7_K2_Szczeki", "-Z", "C7_K2_Kolo", "IKMN", 13, 570, WrenchState.Normal_8, "C7K27", TranslateState.PartK6, "C7_K_Szczeki"));
        mUnits.Add(new UnitData("C7_K2_Tarcza", "X", "C7_K2_Szczeki|C7_K2_KlocekA|C7_K2_KlocekB", "IKMN", 14, 350, "C7K28", TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C7_K2_Wahacz2", "-Y", string.Empty, "O", 18, 850, WrenchState.Normal_14, "C7K29", TranslateState.PartK9, "K_Wahacz2"));
        // K3 and K4 again omit DrazekKierowniczy. They use KT suffixes, with KTT on the + pads,
        // and end with WahaczTL or WahaczTP.
        mUnits.Add(new UnitData("C7_K3_KlocekA@:KT", "X", "C7_K3_Szczeki", "IKMN", 13, 95, "C7K30", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C7_K3_KlocekB@:KT", "-X", "C7_K3_Szczeki", "IKMN", 13, 95, "C7K31", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C7_K3_KlocekA+TRW:KTT", "X", "C7_K3_Szczeki", "IKMN", 13, 95, "C7K32", TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C7_K3_KlocekB+TRW:KTT", "-X", "C7_K3_Szczeki", "IKMN", 13, 95, "C7K33", TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C7_K3_Kolo", "X", string.Empty, "L", 12, 1800, WrenchState.Socket_17, "C7K34", TranslateState.PartK5, "C7_K_Kolo"));
        mUnits.Add(new UnitData("C7_K3_Szczeki", "-Z", "C7_K3_Kolo", "IKMN", 13, 570, WrenchState.Normal_8, "C7K35", TranslateState.PartK6, "C7_K_Szczeki"));
        mUnits.Add(new UnitData("C7_K3_Tarcza", "X", "C7_K3_Szczeki|C7_K3_KlocekA|C7_K3_KlocekB", "IKMN", 14, 350, "C7K36", TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C7_K3_WahaczTL", "-X", string.Empty, "O", 20, 850, WrenchState.Normal_14, "C7K37", TranslateState.PartK10, "K_WahaczTL"));
        mUnits.Add(new UnitData("C7_K4_KlocekA@:KT", "X", "C7_K4_Szczeki", "IKMN", 13, 95, "C7K38", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C7_K4_KlocekB@:KT", "-X", "C7_K4_Szczeki", "IKMN", 13, 95, "C7K39", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C7_K4_KlocekA+TRW:KTT", "X", "C7_K4_Szczeki", "IKMN", 13, 95, "C7K40", TranslateState.PartK3T, "K_KlocekATRW"));
        mUnits.Add(new UnitData("C7_K4_KlocekB+TRW:KTT", "-X", "C7_K4_Szczeki", "IKMN", 13, 95, "C7K41", TranslateState.PartK4T, "K_KlocekBTRW"));
        mUnits.Add(new UnitData("C7_K4_Kolo", "X", string.Empty, "J", 12, 1800, WrenchState.Socket_17, "C7K42", TranslateState.PartK5, "C7_K_Kolo"));
        mUnits.Add(new UnitData("C7_K4_Szczeki", "-Z", "C7_K4_Kolo", "IKMN", 13, 570, WrenchState.Normal_8, "C7K43", TranslateState.PartK6, "C7_K_Szczeki"));
        mUnits.Add(new UnitData("C7_K4_Tarcza", "X", "C7_K4_Szczeki|C7_K4_KlocekA|C7_K4_KlocekB", "IKMN", 14, 350, "C7K44", TranslateState.PartK7, "K_Tarcza"));
        // WahaczTP mirrors WahaczTL through its axis (X against -X) and TranslateState, and both
        // use a fifth value of 20 against 18 for the front arms.
        mUnits.Add(new UnitData("C7_K4_WahaczTP", "X", string.Empty, "O", 20, 850, WrenchState.Normal_14, "C7K45", TranslateState.PartK11, "K_WahaczTP"));
        
        //Light
        mUnits.Add(new UnitData("C7_R_Swiatla1", "-Z", string.Empty, "e", 12, 350, "C7R1", TranslateState.PartR1, "C7_R_Swiatla1"));
        mUnits.Add(new UnitData("C7_R_Swiatla2", "-Z", string.Empty, "eg", 12, 350, "C7R2", TranslateState.PartR2, "C7_R_Swiatla2"));
        mUnits.Add(new UnitData("C7_R_Swiatla3", "Z", string.Empty, "fh", 13, 250, "C7R3", TranslateState.PartR3, "C7_R_Swiatla3"));
        mUnits.Add(new UnitData("C7_R_Swiatla4", "Z", string.Empty, "f", 13, 250, "C7R4", TranslateState.PartR4, "C7_R_Swiatla4"));
        
        //Powertrain
        mUnits.Add(new UnitData("C7_P_Katalizator", "Z", "C7_P_RuraA", "RSTUYZ", 17, 1700, WrenchState.Normal_10, "C7P1", TranslateState.PartP1, "C7_P_Katalizator"));
        // The fuel pump pair matches Car_6 apart from the C7 prefix and codes, including its fifth
        // and sixth values of 6 and 140.
        mUnits.Add(new UnitData("C7_P_PompaPaliwa@", "Y", string.Empty, "RSTUYZo", 6, 140, WrenchState.Normal_10, "C7P2", TranslateState.PartP13, "P_PompaPaliwa"));
        mUnits.Add(new UnitData("C7_P_PompaPaliwa+DELPHI", "Y", string.Empty, "RSTUYZ", 6, 140, WrenchState.Normal_10, "C7P3", TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
        // The exhaust chain runs from RuraB to Katalizator to RuraA to TlumikB. TlumikB then names
        // both TlumikA1 and TlumikA2, whose empty third arguments end it.
        mUnits.Add(new UnitData("C7_P_RuraA", "Z", "C7_P_TlumikB", "RSTUWXYZ", 13, 230, WrenchState.Normal_6, "C7P4", TranslateState.PartP8, "C7_P_RuraA"));
        mUnits.Add(new UnitData("C7_P_RuraB", "Z", "C7_P_Katalizator", "RSTUWXYZ", 13, 210, WrenchState.Normal_6, "C7P5", TranslateState.PartP4, "C7_P_RuraB"));
        // TlumikA1 and TlumikA2 share all values except name, code, TranslateState (PartP5 against
        // PartP6) and last name.
        mUnits.Add(new UnitData("C7_P_TlumikA1", "Z", string.Empty, "TUWXYZ", 12, 550, WrenchState.Normal_8, "C7P6", TranslateState.PartP5, "C7_P_TlumikA1"));
        mUnits.Add(new UnitData("C7_P_TlumikA2", "Z", string.Empty, "TUWXYZ", 12, 550, WrenchState.Normal_8, "C7P7", TranslateState.PartP6, "C7_P_TlumikA2"));
        mUnits.Add(new UnitData("C7_P_TlumikB", "Z", "C7_P_TlumikA1|C7_P_TlumikA2", "TUWXYZ", 15, 520, WrenchState.Normal_8, "C7P8", TranslateState.PartP7, "C7_P_TlumikB"));
        
        //Systems
        mUnits.Add(new UnitData("C7_S_Akumulator", "Y", string.Empty, "A", 12, 500, WrenchState.Normal_8, "C7S1", TranslateState.PartS1, "C7_S_Akumulator"));
        // Alternator and Rolki both name Pasek, as in Car_6, though Alternator's axis here is X
        // rather than -Z.
        mUnits.Add(new UnitData("C7_S_Alternator", "X", "C7_S_Pasek", "AC", 20, 850, WrenchState.Normal_8, "C7S2", TranslateState.PartS2, "C7_S_Alternator"));
        mUnits.Add(new UnitData("C7_S_FiltrPowietrza", "X", string.Empty, "EH", 13, 120, "C7S3", TranslateState.PartS3, "C7_S_FiltrPowietrza"));
        // FiltrPowRura names Przeplywomierz, which names FiltrPowietrza; no entry in this list
        // names FiltrPowRura.
        mUnits.Add(new UnitData("C7_S_FiltrPowRura", "X", "C7_S_Przeplywomierz", "E", 13, 160, "C7S4", TranslateState.PartS4, "C7_S_FiltrPowRura"));
        // Kable's third argument is empty, and this list has no Pokrywa entry.
        mUnits.Add(new UnitData("C7_S_Kable", "Y", string.Empty, "ABCD", 14, 280, "C7S5", TranslateState.PartS5, "C7_S_Kable"));
        mUnits.Add(new UnitData("C7_S_Kolektor", "-Y", string.Empty, "EH", 17, 280, WrenchState.Normal_10, "C7S6", TranslateState.PartS6, "C7_S_Kolektor"));
        mUnits.Add(new UnitData("C7_S_Pasek", "-Z", string.Empty, "EGH", 16, 135, "C7S7", TranslateState.PartS7, "C7_S_Pasek"));
        mUnits.Add(new UnitData("C7_S_Przeplywomierz", "X", "C7_S_FiltrPowietrza", "EH", 14, 600, WrenchState.Normal_8, "C7S8", TranslateState.PartS12, "S_Przeplywomierz"));
        mUnits.Add(new UnitData("C7_S_Rolki", "-Z", "C7_S_Pasek", "EGH", 18, 350, "C7S9", TranslateState.PartS9, "C7_S_Rolki"));
        mUnits.Add(new UnitData("C7_S_Rozrusznik", "-Z", string.Empty, "ABCD", 19, 350, WrenchState.Normal_10, "C7S10", TranslateState.PartS10, "C7_S_Rozrusznik"));
        // SkrzyniaT names Kolektor, the only link into Kolektor here, while Kolektor's own third
        // argument is empty.
        mUnits.Add(new UnitData("C7_S_SkrzyniaT", "Z", "C7_S_Kolektor", "F", 21, 3900, WrenchState.Normal_14, "C7S11", TranslateState.PartS11, "C7_S_SkrzyniaT"));
        
        //Equipment
        mUnits.Add(new UnitData("C7_W_Komputer", "Y", string.Empty, "kl", 14, 350, "C7W1", TranslateState.PartW1, "W_Komputer"));
        // The equipment entries reuse the shared last names W_Komputer and W_Klimatyzator with the
        // same letters kl and ij as Car_6.
        mUnits.Add(new UnitData("C7_W_Klimatyzator", "Y", string.Empty, "ij", 13, 300, "C7W2", TranslateState.PartW2, "W_Klimatyzator"));
    }
}
