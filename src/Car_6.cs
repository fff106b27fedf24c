/*
 * Builds the fixed part list for one car type. The constructor tags the instance with its CarState
 * value and a string copy of that value, then appends one UnitData entry per part to the inherited
 * mUnits collection. Every call uses the same argument order: name, signed axis, third argument,
 * letter set, two numbers, code string, TranslateState and a last name. Entries that also pass a
 * WrenchState use a ten-argument form, with that value inserted just before the code string. The
 * entries are grouped by the letter after C6_ (O, K1 to K4, R, P, S, W).
 */
using UnityEngine;

/// <summary>
/// Car_6 adds only a constructor to CarData, which fills the inherited mType, mTypeName and mUnits.
/// </summary>
public class Car_6 : CarData
{
    /// <summary>
    /// This body only appends to mUnits and never creates it, so CarData must already hold a
    /// collection there before the first Add runs.
    /// </summary>
    public Car_6()
    {
        // mType is assigned first because the next line reads it; with the two lines swapped,
        // mTypeName would reflect whatever mType held before.
        mType = CarState.Car_6;
        // mTypeName is computed once, here, so it would no longer match mType if mType were
        // reassigned later without recomputing it.
        mTypeName = mType.ToString();

        // Window entries use the nine-argument form and come in mirrored pairs (1/2, 3/4, 3T/4T,
        // TL/TP). Each pair keeps the same two numbers but flips the axis between X and -X and the
        // letter between c and d. For example, Szyba1 passes X, c, 12, 300 while Szyba2 passes -X,
        // d, 12, 300.
        mUnits.Add(new UnitData("C6_O_Szyba1", "X", string.Empty, "c", 12, 300, "C6O1", TranslateState.PartO1, "C6_O_Szyba1"));
        mUnits.Add(new UnitData("C6_O_Szyba2", "-X", string.Empty, "d", 12, 300, "C6O2", TranslateState.PartO4, "C6_O_Szyba2"));
        mUnits.Add(new UnitData("C6_O_Szyba3", "X", string.Empty, "c", 12, 280, "C6O3", TranslateState.PartO2, "C6_O_Szyba3"));
        mUnits.Add(new UnitData("C6_O_Szyba4", "-X", string.Empty, "d", 12, 280, "C6O4", TranslateState.PartO5, "C6_O_Szyba4"));
        mUnits.Add(new UnitData("C6_O_Szyba3T", "X", string.Empty, "c", 12, 100, "C6O5", TranslateState.PartO9, "C6_O_Szyba3T"));
        mUnits.Add(new UnitData("C6_O_Szyba4T", "-X", string.Empty, "d", 12, 100, "C6O6", TranslateState.PartO10, "C6_O_Szyba4T"));
        mUnits.Add(new UnitData("C6_O_SzybaTL", "X", string.Empty, "c", 12, 170, "C6O7", TranslateState.PartO3, "C6_O_SzybaTL"));
        mUnits.Add(new UnitData("C6_O_SzybaTP", "-X", string.Empty, "d", 12, 170, "C6O8", TranslateState.PartO6, "C6_O_SzybaTP"));
        // SzybaP and SzybaT stand outside the pairing, with their own axes (Y and Z) and the
        // letters a and b.
        mUnits.Add(new UnitData("C6_O_SzybaP", "Y", string.Empty, "a", 13, 700, "C6O9", TranslateState.PartO8, "C6_O_SzybaP"));
        mUnits.Add(new UnitData("C6_O_SzybaT", "Z", string.Empty, "b", 14, 560, "C610", TranslateState.PartO7, "C6_O_SzybaT"));

        //Suspension
        mUnits.Add(new UnitData("C6_K1_DrazekKierowniczy:D", "Y", string.Empty, "P", 14, 250, WrenchState.Normal_8, "C6K12", TranslateState.PartK1, "K_DrazekKierowniczy"));
        // The third argument names other entries by base name only, without the @, + or colon
        // suffix. Both KlocekA variants therefore point to C6_K1_Szczeki. The @ and + pad entries
        // share axis, parent and numbers. They differ in TranslateState (PartK3 against PartK3D),
        // in the last name, and in the letters, where the @ form adds a trailing m.
        mUnits.Add(new UnitData("C6_K1_KlocekA@:KP", "X", "C6_K1_Szczeki", "IKMNm", 11, 85, "C6K13", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C6_K1_KlocekB@:KP", "-X", "C6_K1_Szczeki", "IKMNm", 11, 85, "C6K14", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C6_K1_KlocekA+DELPHI:KPD", "X", "C6_K1_Szczeki", "IKMN", 11, 85, "C6K15", TranslateState.PartK3D, "K_KlocekADELPHI"));
        mUnits.Add(new UnitData("C6_K1_KlocekB+DELPHI:KPD", "-X", "C6_K1_Szczeki", "IKMN", 11, 85, "C6K16", TranslateState.PartK4D, "K_KlocekBDELPHI"));
        // Kolo has an empty third argument and ends the chain Tarcza and pads, then Szczeki, then
        // Kolo. Kolo entries are the only ones in this list that pass WrenchState.Socket_17.
        mUnits.Add(new UnitData("C6_K1_Kolo", "X", string.Empty, "L", 10, 1700, WrenchState.Socket_17, "C6K17", TranslateState.PartK5, "C6_K_Kolo"));
        mUnits.Add(new UnitData("C6_K1_Szczeki", "-Z", "C6_K1_Kolo", "IKMN", 11, 550, WrenchState.Normal_8, "C6K18", TranslateState.PartK6, "C6_K_Szczeki"));
        // A third argument may hold several names separated by |. Here Tarcza lists Szczeki and
        // both pad base names, each of which covers the @ and the + pad entry alike.
        mUnits.Add(new UnitData("C6_K1_Tarcza", "X", "C6_K1_Szczeki|C6_K1_KlocekA|C6_K1_KlocekB", "IKMN", 12, 320, "C6K19", TranslateState.PartK7, "K_Tarcza"));
        // The arm also has @ and + forms with equal numbers and wrench; as with the pads, the @
        // letters carry an extra m (Om against O).
        mUnits.Add(new UnitData("C6_K1_Wahacz1@", "-Y", string.Empty, "Om", 16, 800, WrenchState.Normal_14, "C6K20", TranslateState.PartK8, "K_Wahacz1"));
        mUnits.Add(new UnitData("C6_K1_Wahacz1+DELPHI", "-Y", string.Empty, "O", 16, 800, WrenchState.Normal_14, "C6K21", TranslateState.PartK8D, "K_Wahacz1DELPHI"));
        // K2 repeats K1 with K2 in every name and the codes continuing in sequence (C6K22 to
        // C6K31). It differs in two places: the arm is Wahacz2 with PartK9 and PartK9D, and Kolo
        // takes the letter J instead of L.
        mUnits.Add(new UnitData("C6_K2_DrazekKierowniczy:D", "Y", string.Empty, "P", 14, 250, WrenchState.Normal_8, "C6K22", TranslateState.PartK1, "K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C6_K2_KlocekA@:KP", "X", "C6_K2_Szczeki", "IKMNm", 11, 85, "C6K23", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C6_K2_KlocekB@:KP", "-X", "C6_K2_Szczeki", "IKMNm", 11, 85, "C6K24", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C6_K2_KlocekA+DELPHI:KPD", "X", "C6_K2_Szczeki", "IKMN", 11, 85, "C6K25", TranslateState.PartK3D, "K_KlocekADELPHI"));
        mUnits.Add(new UnitData("C6_K2_KlocekB+DELPHI:KPD", "-X", "C6_K2_Szczeki", "IKMN", 11, 85, "C6K26", TranslateState.PartK4D, "K_KlocekBDELPHI"));
        mUnits.Add(new UnitData("C6_K2_Kolo", "X", string.Empty, "J", 10, 1700, WrenchState.Socket_17, "C6K27", TranslateState.PartK5, "C6_K_Kolo"));
        mUnits.Add(new UnitData("C6_K2_Szczeki", "-Z", "C6_K2_Kolo", "IKMN", 11, 550, WrenchState.Normal_8, "C6K28", TranslateState.PartK6, "C6_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K2_Tarcza", "X", "C6_K2_Szczeki|C6_K2_KlocekA|C6_K2_KlocekB", "IKMN", 12, 320, "C6K29", TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C6_K2_Wahacz2@", "-Y", string.Empty, "Om", 16, 800, WrenchState.Normal_14, "C6K30", TranslateState.PartK9, "K_Wahacz2"));
        mUnits.Add(new UnitData("C6_K2_Wahacz2+DELPHI", "-Y", string.Empty, "O", 16, 800, WrenchState.Normal_14, "C6K31", TranslateState.PartK9D, "K_Wahacz2DELPHI"));
        // K3 and K4 have no DrazekKierowniczy and no @/+ arm, and their pad suffixes use KT where
        // K1 and K2 use KP. Each uses a single WahaczTL or WahaczTP whose fifth value is 18,
        // against 16 for the front arms.
        mUnits.Add(new UnitData("C6_K3_KlocekA@:KT", "X", "C6_K3_Szczeki", "IKMNm", 11, 85, "C6K32", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C6_K3_KlocekB@:KT", "-X", "C6_K3_Szczeki", "IKMNm", 11, 85, "C6K33", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C6_K3_KlocekA+DELPHI:KTD", "X", "C6_K3_Szczeki", "IKMN", 11, 85, "C6K34", TranslateState.PartK3D, "K_KlocekADELPHI"));
        mUnits.Add(new UnitData("C6_K3_KlocekB+DELPHI:KTD", "-X", "C6_K3_Szczeki", "IKMN", 11, 85, "C6K35", TranslateState.PartK4D, "K_KlocekBDELPHI"));
        mUnits.Add(new UnitData("C6_K3_Kolo", "X", string.Empty, "L", 10, 1700, WrenchState.Socket_17, "C6K36", TranslateState.PartK5, "C6_K_Kolo"));
        mUnits.Add(new UnitData("C6_K3_Szczeki", "-Z", "C6_K3_Kolo", "IKMN", 11, 550, WrenchState.Normal_8, "C6K37", TranslateState.PartK6, "C6_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K3_Tarcza", "X", "C6_K3_Szczeki|C6_K3_KlocekA|C6_K3_KlocekB", "IKMN", 12, 320, "C6K38", TranslateState.PartK7, "K_Tarcza"));
        mUnits.Add(new UnitData("C6_K3_WahaczTL", "-X", string.Empty, "O", 18, 800, WrenchState.Normal_14, "C6K39", TranslateState.PartK10, "K_WahaczTL"));
        mUnits.Add(new UnitData("C6_K4_KlocekA@:KT", "X", "C6_K4_Szczeki", "IKMNm", 11, 85, "C6K40", TranslateState.PartK3, "K_KlocekA"));
        mUnits.Add(new UnitData("C6_K4_KlocekB@:KT", "-X", "C6_K4_Szczeki", "IKMNm", 11, 85, "C6K41", TranslateState.PartK4, "K_KlocekB"));
        mUnits.Add(new UnitData("C6_K4_KlocekA+DELPHI:KTD", "X", "C6_K4_Szczeki", "IKMN", 11, 85, "C6K42", TranslateState.PartK3D, "K_KlocekADELPHI"));
        mUnits.Add(new UnitData("C6_K4_KlocekB+DELPHI:KTD", "-X", "C6_K4_Szczeki", "IKMN", 11, 85, "C6K43", TranslateState.PartK4D, "K_KlocekBDELPHI"));
        mUnits.Add(new UnitData("C6_K4_Kolo", "X", string.Empty, "J", 10, 1700, WrenchState.Socket_17, "C6K44", TranslateState.PartK5, "C6_K_Kolo"));
        mUnits.Add(new UnitData("C6_K4_Szczeki", "-Z", "C6_K4_Kolo", "IKMN", 11, 550, WrenchState.Normal_8, "C6K45", TranslateState.PartK6, "C6_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K4_Tarcza", "X", "C6_K4_Szczeki|C6_K4_KlocekA|C6_K4_KlocekB", "IKMN", 12, 320, "C6K46", TranslateState.PartK7, "K_Tarcza"));
        // WahaczTP mirrors WahaczTL, with axis X instead of -X and TranslateState PartK11 instead
        // of PartK10.
        mUnits.Add(new UnitData("C6_K4_WahaczTP", "X", string.Empty, "O", 18, 800, WrenchState.Normal_14, "C6K47", TranslateState.PartK11, "K_WahaczTP"));
        
        //Light
        mUnits.Add(new UnitData("C6_R_Swiatla1", "-Z", string.Empty, "e", 10, 300, "C6R1", TranslateState.PartR1, "C6_R_Swiatla1"));
        // Lamp letters overlap: e appears on Swiatla1 and Swiatla2, and f on Swiatla3 and
        // Swiatla4. g and h appear only on Swiatla2 and Swiatla3.
        mUnits.Add(new UnitData("C6_R_Swiatla2", "-Z", string.Empty, "eg", 10, 300, "C6R2", TranslateState.PartR2, "C6_R_Swiatla2"));
        mUnits.Add(new UnitData("C6_R_Swiatla3", "Z", string.Empty, "fh", 11, 180, "C6R3", TranslateState.PartR3, "C6_R_Swiatla3"));
        mUnits.Add(new UnitData("C6_R_Swiatla4", "Z", string.Empty, "f", 11, 180, "C6R4", TranslateState.PartR4, "C6_R_Swiatla4"));
        
        //Powertrain
        mUnits.Add(new UnitData("C6_P_Katalizator", "Z", "C6_P_RuraC", "RSTUYZ", 15, 1600, WrenchState.Normal_10, "C6P1", TranslateState.PartP1, "C6_P_Katalizator"));
        // The fuel pump @ and + forms differ only in code, TranslateState, last name and the
        // trailing o in the @ letter set.
        mUnits.Add(new UnitData("C6_P_PompaPaliwa@", "Y", string.Empty, "RSTUYZo", 6, 140, WrenchState.Normal_10, "C6P2", TranslateState.PartP13, "P_PompaPaliwa"));
        mUnits.Add(new UnitData("C6_P_PompaPaliwa+DELPHI", "Y", string.Empty, "RSTUYZ", 6, 140, WrenchState.Normal_10, "C6P3", TranslateState.PartP13D, "P_PompaPaliwaDELPHI"));
        // Exhaust entries link through the third argument: RuraA names RuraB, RuraB names
        // Katalizator, Katalizator names RuraC, RuraC names TlumikB, and TlumikB names TlumikA.
        // TlumikA's empty third argument ends the chain.
        mUnits.Add(new UnitData("C6_P_RuraA", "Z", "C6_P_RuraB", "RSTUWXYZ", 11, 220, WrenchState.Normal_6, "C6P4", TranslateState.PartP8, "C6_P_RuraA"));
        mUnits.Add(new UnitData("C6_P_RuraB", "Z", "C6_P_Katalizator", "RSTUWXYZ", 11, 200, WrenchState.Normal_6, "C6P5", TranslateState.PartP4, "C6_P_RuraB"));
        mUnits.Add(new UnitData("C6_P_RuraC", "Z", "C6_P_TlumikB", "RSTUWXYZ", 11, 190, WrenchState.Normal_6, "C6P6", TranslateState.PartP9, "C6_P_RuraC"));
        // The two Tlumik entries drop R and S from the letter set that the pipes and Katalizator
        // carry.
        mUnits.Add(new UnitData("C6_P_TlumikA", "Z", string.Empty, "TUWXYZ", 10, 500, WrenchState.Normal_8, "C6P7", TranslateState.PartP10, "C6_P_TlumikA"));
        mUnits.Add(new UnitData("C6_P_TlumikB", "Z", "C6_P_TlumikA", "TUWXYZ", 13, 480, WrenchState.Normal_8, "C6P8", TranslateState.PartP7, "C6_P_TlumikB"));
        
        //Systems
        mUnits.Add(new UnitData("C6_S_Akumulator", "Y", string.Empty, "A", 10, 460, WrenchState.Normal_8, "C6S1", TranslateState.PartS1, "C6_S_Akumulator"));
        // Alternator and Rolki both name Pasek, whose own third argument is empty.
        mUnits.Add(new UnitData("C6_S_Alternator", "-Z", "C6_S_Pasek", "AC", 18, 800, WrenchState.Normal_8, "C6S2", TranslateState.PartS2, "C6_S_Alternator"));
        mUnits.Add(new UnitData("C6_S_FiltrPowietrza", "X", string.Empty, "EH", 11, 90, "C6S3", TranslateState.PartS3, "C6_S_FiltrPowietrza"));
        mUnits.Add(new UnitData("C6_S_FiltrPowietrzaRura", "-Z", "C6_S_Przeplywomierz", "E", 11, 150, "C6S4", TranslateState.PartS4, "C6_S_FiltrPowietrzaRura"));
        mUnits.Add(new UnitData("C6_S_Kable", "Y", "C6_S_Pokrywa", "ABCD", 12, 260, "C6S5", TranslateState.PartS5, "C6_S_Kable"));
        // The air path chains Kolektor to Turbo, Turbo to FiltrPowietrzaRura (one of its three
        // names), then to Przeplywomierz and finally to FiltrPowietrza, which names nothing.
        mUnits.Add(new UnitData("C6_S_Kolektor", "Y", "C6_S_Turbo", "EH", 15, 250, WrenchState.Normal_10, "C6S6", TranslateState.PartS6, "C6_S_Kolektor"));
        mUnits.Add(new UnitData("C6_S_Pasek", "-Z", string.Empty, "EGH", 14, 120, "C6S7", TranslateState.PartS7, "C6_S_Pasek"));
        // Pokrywa is the only entry with both the third and fourth arguments empty; Kable names
        // it.
        mUnits.Add(new UnitData("C6_S_Pokrywa", "Y", string.Empty, string.Empty, 10, 250, "C6S8", TranslateState.PartS8, "C6_S_Pokrywa"));
        mUnits.Add(new UnitData("C6_S_Przeplywomierz", "X", "C6_S_FiltrPowietrza", "EH", 12, 590, WrenchState.Normal_8, "C6S9", TranslateState.PartS12, "S_Przeplywomierz"));
        mUnits.Add(new UnitData("C6_S_Rolki", "-Z", "C6_S_Pasek", "EGH", 16, 320, "C6S10", TranslateState.PartS9, "C6_S_Rolki"));
        mUnits.Add(new UnitData("C6_S_Rozrusznik", "X", string.Empty, "ABCD", 17, 325, WrenchState.Normal_10, "C6S11", TranslateState.PartS10, "C6_S_Rozrusznik"));
        // Skrzynia has the largest fifth and sixth values in the list (19, 3500) and is the only
        // non-arm entry with Normal_14.
        mUnits.Add(new UnitData("C6_S_Skrzynia", "Z", string.Empty, "F", 19, 3500, WrenchState.Normal_14, "C6S12", TranslateState.PartS11, "C6_S_Skrzynia"));
        mUnits.Add(new UnitData("C6_S_Turbo", "X", "C6_S_TurboRuraA|C6_S_FiltrPowietrzaRura|C6_S_TurboRuraB", "GH", 11, 250, "C6S13", TranslateState.PartS17, "C6_S_Turbo"));
        mUnits.Add(new UnitData("C6_S_TurboChlodzenie", "-Z", string.Empty, "GH", 11, 500, "C6S14", TranslateState.PartS18, "C6_S_TurboChlodzenie"));
        mUnits.Add(new UnitData("C6_S_TurboRuraA", "-Y", string.Empty, "GH", 11, 180, "C6S15", TranslateState.PartS15, "C6_S_TurboRuraA"));
        mUnits.Add(new UnitData("C6_S_TurboRuraB", "X", string.Empty, "GH", 11, 190, "C6S16", TranslateState.PartS16, "C6_S_TurboRuraB"));
        mUnits.Add(new UnitData("C6_S_TurboRuraC", "-X", string.Empty, "GH", 11, 200, "C6S17", TranslateState.PartS19, "C6_S_TurboRuraC"));
        
        //Equipment
        mUnits.Add(new UnitData("C6_W_Komputer", "Y", string.Empty, "kl", 12, 320, "C6W1", TranslateState.PartW1, "W_Komputer"));
        // Names starting K_, P_, S_ or W_ carry no car prefix and recur unchanged in Car_7, so
        // both lists share them; names starting C6_ belong to this car only.
        mUnits.Add(new UnitData("C6_W_Klimatyzator", "Y", string.Empty, "ij", 11, 280, "C6W2", TranslateState.PartW2, "W_Klimatyzator"));
    }
}
