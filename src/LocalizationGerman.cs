/// <summary>
/// Every entry's index is the key the rest of the game uses, so moving or renumbering an entry
/// changes which text appears where.
/// </summary>
public class LocalizationGerman : Localization
{
	/// <summary>
	/// Prepare is static and returns nothing; it only writes German strings into the shared
	/// Localization.mText store, keyed by integer index, from 1 to 426 in ascending order. Each
	/// assignment replaces whatever that index held before, so calling Prepare after another
	/// language's setup makes German win for every index written here. Index 0 and any index above
	/// 426 are never touched and keep their previous values. mText must already exist and accept
	/// every index written here; otherwise the first bad write throws and the rest of the table
	/// stays unfilled.
	/// </summary>
	public static void Prepare()
	{
		// Index 1 is a single sentence with no line breaks. Indices 1 to 3 hold descriptive and
		// keyword text rather than short interface labels, which is why they are much longer than
		// most entries.
		Localization.mText[1] = "Car Mechanic Simulator 2016 ist eine obligatorische Position für jeden Fan der Motorisierung.";
		// Index 2 is built in steps: this plain assignment resets it first, and the following
		// lines append to it. Because of this reset, running Prepare a second time rebuilds the
		// same text instead of appending the list a second time.
		Localization.mText[2] = "Überzeuge dich, dass die Arbeit als Automechaniker spannend ist.";
		// Every appended piece starts with \n, so each bullet lands on its own line. For example,
		// after this line and the next, the string holds the intro sentence, a line break, the
		// first bullet, a line break, then the second bullet. The first assignment has no leading
		// \n, so there is no empty first line.
		Localization.mText[2] += "\n- Mach die Reparaturen und gewinne Erfahrung";
		Localization.mText[2] += "\n- Kauf die Lizenz für die Reparaturen der neuen Autos";
		Localization.mText[2] += "\n- Niimm an einer Auktion der ausgedienten Autos teil";
		Localization.mText[2] += "\n- Verbesser deine Werkstatt,dessen Ausrüstung und Werkzeuge";
		Localization.mText[2] += "\n- Wähl aus vielen verfügbaren Aufträgen, die dich interessieren";
		Localization.mText[2] += "\n- Wechsle aus oder reparier beschädigte Autoteile";
		Localization.mText[2] += "\n- Erfüll spezielle Aufgaben und bekomme einen Preis";
		// This appended line starts a second list inside the same entry. Its items use the same
		// \n-prefixed pattern. The counts inside these bullets are literal text only; nothing in
		// this method ties them to game data.
		Localization.mText[2] += "\nIm Spiel findest du:";
		Localization.mText[2] += "\n- 7 Hauptautos";
		Localization.mText[2] += "\n- 2 verschiedene Werkstätte und 24 Möglichkeiten der Modernisierung";
		Localization.mText[2] += "\n- Über 200 verschiedene Teile";
		Localization.mText[2] += "\n- Unbegrenzte Anzahl von Aufträgen zur Erfüllung";
		Localization.mText[2] += "\n- Unbegrenzte Anzahl von speziellen Aufgaben";

		// Unlike its neighbours, index 3 is an English, comma-plus-space separated keyword list,
		// not German prose. Keep the comma layout if splitting matters to whatever reads it.
		Localization.mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";

		// Indices 4 to 11 are short standalone labels with no placeholders or line breaks.
		Localization.mText[4] = "Wird geladen...";

		Localization.mText[5] = "Grafikqualität";

		Localization.mText[6] = "Musik";


		Localization.mText[7] = "Sound";

		Localization.mText[8] = "Medien";

		Localization.mText[9] = "Herausgeber";

		Localization.mText[10] = "Team";

		Localization.mText[11] = "Besonderer Dank geht an";

		// Indices 12 to 14 are three short section names, each written with a German article.
		Localization.mText[12] = "Das Geschäft";

		Localization.mText[13] = "Der Service";

		Localization.mText[14] = "Die Aufgaben";

		// Index 15 is a yes/no question with no placeholder; it does not name an amount.
		Localization.mText[15] = "Möchtest du dir eine Werbung anschauen und einen zusätzlichen Geschenk bekommen?";

		// Indices 16 to 20 all open with the same exclamation. Index 16 is that word alone, while
		// 17, 18 and 20 use \n to put the follow-up sentence on a second line.
		Localization.mText[16] = "Glückwunsch!";
		Localization.mText[17] = "Glückwunsch!\nDu hast die Aufgabe erfüllt!";
		// %v marks where a value goes. Prepare stores it literally and does no substitution, so
		// translators must keep the token unchanged and spelled exactly as %v.
		Localization.mText[18] = "Glückwunsch!\nDie neue Stufe des Spielers: %v";
		Localization.mText[19] = "Glückwunsch, du hast die Auktion gewonnen! Möchtest du dein Auto in die Werkstatt bewegen?";
		Localization.mText[20] = "Glückwunsch!\nDu bekommst den Pokal!";
		Localization.mText[21] = "Neue Elemente der Stufe sind verfügbar";
		Localization.mText[22] = "Neue Teile sind verfügbar";
		// Indices 23 to 25 are service prompts. Only 23 carries a %v value; 24 and 25 are fixed
		// questions.
		Localization.mText[23] = "Mach %v Service.";
		Localization.mText[24] = "Möchtest du den Service anfangen?";
		Localization.mText[25] = "Möchtest du den Service fortsetzen?";

		// Indices 26 to 34 are colon-terminated or single-word labels. Most end in a colon, so any
		// value shown beside them is expected to follow that colon rather than be embedded in the
		// text.
		Localization.mText[26] = "Der Service:";

		Localization.mText[27] = "Die Teile:";

		Localization.mText[28] = "Bonus";

		Localization.mText[29] = "Zeit";

		Localization.mText[30] = "Werkstatt";

		Localization.mText[31] = "Insgesamt:";

		Localization.mText[32] = "Werkstattbonus:";

		Localization.mText[33] = "Zusätzliche Werkstattbonuse:";

		Localization.mText[34] = "Erforderliches Spielerniveau:";

		Localization.mText[35] = "Repariert!";

		// Indices 36 to 40 share one sentence start and differ only in the final verb. Each states
		// a step that has to come first.
		Localization.mText[36] = "Zuerst musst du montieren";

		Localization.mText[37] = "Zuerst musst du abmontiere";

		Localization.mText[38] = "Zuerst musst du reparieren";

		Localization.mText[39] = "Zuerst musst du auswechseln";

		Localization.mText[40] = "Zuerst musst du ankaufen";

		Localization.mText[41] = "Möchtest du das Auto auf einem Parkplatz abstellen?";

		Localization.mText[42] = "Möchtest du dieses Auto reparieren?";

		Localization.mText[43] = "Das Auto ist schon in der Werkstatt! Möchtest du das Auto auf einem Parkplatz abstellen und es mit einem ausgewählten Auto ersetzen?";

		Localization.mText[44] = "Möchtest du das Auto von der Werkstatt entfernen?";

		// Indices 45 to 47 put %v directly before the coin unit. With %v replaced by 50, index 45
		// would ask about buying 50 coins.
		Localization.mText[45] = "Bist du sicher, dass du %v Coins kaufen möchtest?";
		Localization.mText[46] = "Bist du sicher, dass du das für %v Coins kaufen möchtest?";
		Localization.mText[47] = "Möchtest du dieses Auto für %v Coins kaufen?";
		// Index 48 offers to buy more coins, while index 49 states a shortage of money without an
		// offer. The game keeps coins and money as separate currencies in its text.
		Localization.mText[48] = "Es gibt keine erforderliche Menge von Coins! Möchtest du mehr kaufen?";
		Localization.mText[49] = "Es gibt keine erforderliche Menge Geld!";
		// Indices 50 to 55 price six services in coins ("%v Coins"). Indices 56 to 61 repeat the
		// same six services in the same order priced in dollars ("$%v"). An index 6 higher
		// therefore names the same service in the other currency; for example, 52 and 58 are both
		// cleaning.
		Localization.mText[50] = "Schnelle Montage von allen Teilen kostet %v Coins. Möchtest du das machen?";

		Localization.mText[51] = "Automatische Vulkanisation kostet %v Coins. Möchtest du das machen?";

		Localization.mText[52] = "Automatische Reinigung kostet %v Coins. Möchtest du das machen?";

		Localization.mText[53] = "Automatische Reparatur kostet %v Coins. Möchtest du das machen?";

		Localization.mText[54] = "Automatisches Abschrauben kostet %v Coins. Möchtest du das machen?";

		Localization.mText[55] = "Möchtest du alle versteckte Teile für den Service für %v Coins entdecken?";


		// This starts the dollar-priced twin of indices 50 to 55. Here the dollar sign sits
		// directly before %v, so a value of 250 would read as $250.
		Localization.mText[56] = "Schnelle Montage von allen Teilen kostet $%v. Möchtest du das machen?";

		Localization.mText[57] = "Automatische Vulkanisation kostet $%v. Möchtest du das machen?";

		Localization.mText[58] = "Automatische Reinigung kostet $%v. Möchtest du das machen?";

		Localization.mText[59] = "Automatische Reparatur kostet $%v. Möchtest du das machen?";

		Localization.mText[60] = "Automatisches Abschrauben kostet $%v. Möchtest du das machen?";

		Localization.mText[61] = "Möchtest du alle versteckte Teile für den Service für $%v entdecken?";

		// Index 62 is a generic purchase confirmation with no amount, unlike the priced questions
		// above it.
		Localization.mText[62] = "Möchtest du das auf jeden Fall kaufen?";

		// Indices 63 to 67 are error or status notices about wrong selections, undamaged parts,
		// already removed parts and an empty parking area. None of them has a placeholder.
		Localization.mText[63] = "Es wurde ein falscher Schlüssel ausgewählt!";

		Localization.mText[64] = "Es wurde ein falsches Teil ausgewählt!";

		Localization.mText[65] = "Du hast noch kein beschädigtes Teil gefunden.";

		Localization.mText[66] = "Diese Teil wurde schon abmontiert.";

		Localization.mText[67] = "Dein Parkplatz ist leer";

		Localization.mText[68] = "Beste Ergebnisse";

		Localization.mText[69] = "Erneuern";

		Localization.mText[70] = "Drücke irgendwo, um fortzufahren";

		// Indices 71 to 76 come in connect/disconnect pairs, one pair per external online service.
		// The connect question is at the odd index and the disconnect question at the next even
		// one.
		Localization.mText[71] = "Möchtest du dich mit Facebook verbinden, um die Leistungen zugänglich zu machen oder Bekannten ins Spiel einzuladen?";

		Localization.mText[72] = "Möchtest du die Verbindung mit Facebook trennen?";

		Localization.mText[73] = "Möchtest du dich mit Google Play verbinden, um deine Leistungen im Verhältnis zu anderen zu vergleichen?";

		Localization.mText[74] = "Möchtest du die Verbindung mit Google Play trennen?";

		Localization.mText[75] = "Möchtest du dich mit Game Center verbinden, um deine Leistungen im Verhältnis zu anderen zu vergleichen?";

		Localization.mText[76] = "Möchtest du die Verbindung mit Game Center trennen?";

		// Indices 77 and 78 are store-related questions, about removing adverts and restoring
		// earlier purchases. Indices 79 and 80 are invitation texts.
		Localization.mText[77] = "Möchtest du die Werbungen völlig ausschalten?";

		Localization.mText[78] = "Möchtest du die früher gekauften Sachen wiederherstellen?";

		Localization.mText[79] = "Ich lade dich zu diesem Spiel ein!";

		Localization.mText[80] = "Lad deine Bekannten zum Spiel ein!";

		// Indices 81 to 96 cover eight vehicle types in pairs. The odd index holds a licence title
		// split by \n into the word Lizenz and the type name, and the following even index holds a
		// one-sentence permission text. Vehicle type k, counting from 0, uses 81+2k and 82+2k; the
		// fifth type (k = 4) therefore uses 89 and 90.
		Localization.mText[81] = "Lizenz\nTown Active";

		Localization.mText[82] = "Berechtigt zum Service von Fahrzeugart Town Active.";

		Localization.mText[83] = "Lizenz\nGrand Vision";

		Localization.mText[84] = "Berechtigt zum Service von Fahrzeugart Grand Vision.";

		Localization.mText[85] = "Lizenz\nCity V3";

		Localization.mText[86] = "Berechtigt zum Service von Fahrzeugart City V3.";

		Localization.mText[87] = "Lizenz\nRoadline TL";

		Localization.mText[88] = "Berechtigt zum Service von Fahrzeugart Roadline TL.";

		Localization.mText[89] = "Lizenz\nStratos";

		Localization.mText[90] = "Berechtigt zum Service von Fahrzeugart Stratos.";

		Localization.mText[91] = "Lizenz\nFamily Style";

		Localization.mText[92] = "Berechtigt zum Service von Fahrzeugart Family Style.";

		Localization.mText[93] = "Lizenz\nSport Ranger";

		Localization.mText[94] = "Berechtigt zum Service von Fahrzeugart Sport Ranger.";

		Localization.mText[95] = "Lizenz\nMega Offroad";

		Localization.mText[96] = "Berechtigt zum Service von Fahrzeugart Mega Offroad.";

		// Indices 97 to 100 are two workshops as name/description pairs. Index 98 splits its
		// description with \n. Index 101 is the confirmation for choosing a workshop, and 102 is a
		// similar confirmation for equipment.
		Localization.mText[97] = "Die Grund-Werkstatt";

		Localization.mText[98] = "Hier fängst du mit der Karriere als Automechaniker an.\nViel Erfolg!";

		Localization.mText[99] = "Renommierte Werkstatt";

		Localization.mText[100] = "Das Geschäft beginnt sich zu entwickeln, also brauchst du schon eine renommierte Werkstatt.";

		Localization.mText[101] = "Möchtest du diese Werkstatt auswählen?";

		Localization.mText[102] = "Möchtest du diese Ausrüstung auswählen?";

		// Indices 103 to 114 are six workshop elements. The odd index holds the plain name and the
		// next even index the same name followed by a level with %v. For example, 105 names the
		// floor and 106 is its level line.
		Localization.mText[103] = "Die Toreinfahrt";

		Localization.mText[104] = "Die Toreinfahrt Stufe %v.";

		Localization.mText[105] = "Der Fußboden";

		Localization.mText[106] = "Der Fußboden Stufe %v.";

		Localization.mText[107] = "Die Wände";

		Localization.mText[108] = "Die Wände Stufe %v.";

		Localization.mText[109] = "Die Decke";

		Localization.mText[110] = "Die Decke Stufe %v.";

		Localization.mText[111] = "Die Schränke";

		Localization.mText[112] = "Schränke Stufe %v.";

		Localization.mText[113] = "Die Lüftung";

		Localization.mText[114] = "Die Lüftung Stufe %v.";

		// Indices 115 to 120 are three tool tiers as name/description pairs, from basic to
		// professional. Index 121 is the shared confirmation question for choosing tools.
		Localization.mText[115] = "Ein Paket der Grundwerkzeuge";

		Localization.mText[116] = "Ohne diese Werkzeuge kann man die einfachen Sachen nicht reparieren.";



		Localization.mText[117] = "Halbprofessionelle Werkzeuge";

		Localization.mText[118] = "Die Reparatur macht jetzt keine Probleme.";

		Localization.mText[119] = "Professionelle Werkzeuge";

		Localization.mText[120] = "Die Reparatur macht jetzt keine Probleme. Solche Werkzeuge in der Hand eines Fachmannes können Wunder wirken.";

		Localization.mText[121] = "Möchtest du diese Werkzeuge auswählen?";

		// Indices 122 to 127 are three tyre-service tiers as name/description pairs. The two
		// higher tiers state their bonus inside the description, and index 128 is the confirmation
		// question.
		Localization.mText[122] = "Die Hauptvulkanisation";

		Localization.mText[123] = "Reparatur und Austausch der Reifen sind eine Basis in jeder Werkstatt.";

		Localization.mText[124] = "Die Halbprofessionelle Vulkanisation";

		Localization.mText[125] = "Viel schneller und das Ergebnis ist genauso gut wie vorher.  Bonus: 20% schnellerer Austausch der Reifen.";

		Localization.mText[126] = "Die professionelle Vulkanisation";

		Localization.mText[127] = "Zeit ist Geld. Schnell, problemlos und ohne Sonderanstrengung.  Bonus: Das automatische Auswuchten.";

		Localization.mText[128] = "Möchtest du diese Vulkanisation auswählen?";

		// Indices 129 to 151 are statistics labels with no placeholders. Indices 134 to 141 repeat
		// one label for each of the eight vehicle types, in the same order as the licence pairs,
		// so type k is at 134+k; for example, the fifth type is at 138.
		Localization.mText[129] = "Die Gesamtpunktzahl";

		Localization.mText[130] = "Das Ansehen der Werkstatt";

		Localization.mText[131] = "Die Anzahl der erfüllten Aufgaben";

		Localization.mText[132] = "Die Anzahl der durchgeführten Services";

		Localization.mText[133] = "Die Anzahl der schnellen, dringend durchgeführten Services";

		Localization.mText[134] = "Die Anzahl der durchgeführten Auto-Services Town Active";

		Localization.mText[135] = "Die Anzahl der durchgeführten Auto-Services Grand Vision";

		Localization.mText[136] = "Die Anzahl der durchgeführten Auto-Services City V3";

		Localization.mText[137] = "Die Anzahl der durchgeführten Auto-Services Roadline TL";

		Localization.mText[138] = "Die Anzahl der durchgeführten Auto-Service Stratos";

		Localization.mText[139] = "Die Anzahl der durchgeführten Auto-Services Family Style";

		Localization.mText[140] = "Die Anzahl der durchgeführten Auto-Services Sport Ranger";

		Localization.mText[141] = "Die Anzahl der durchgeführten Auto-Services Mega Offroad";

		// Indices 142 to 151 label totals for auctions, money, coins, player points and the
		// individual repair kinds. The last three (computer, air conditioning, rollers) match the
		// three special repair tutorials near the end of the table.
		Localization.mText[142] = "Die Menge von gewonnenen Auktionen";

		Localization.mText[143] = "Verdientes Geld";

		Localization.mText[144] = "Gesammelte Coins";

		Localization.mText[145] = "Die Menge gesammelter Punkte des Spielers";

		Localization.mText[146] = "Die Menge reparierter Teile";

		Localization.mText[147] = "Die Menge ausgewechselter Teile";

		Localization.mText[148] = "Die Menge ausgeführter Vulkanisationen";

		Localization.mText[149] = "Die Menge ausgeführter Reparaturen des Computers";

		Localization.mText[150] = "Die Menge ausgeführter Reparaturen der Klimaanlage";

		Localization.mText[151] = "Die Menge ausgeführter Reparaturen der Rollen";

		// Index 152 is a general award notice. From 153 to 215 the entries come in 21 groups of
		// three: an award title, a Für-sentence stating the requirement, and a sentence saying it
		// was reached.
		Localization.mText[152] = "Du hast den Preis bekommen!";

		Localization.mText[153] = "Dicker Fisch";

		Localization.mText[154] = "Für den Ankauf von allen Elementen in den Werkstätten.";

		Localization.mText[155] = "Man hat alle Elemente aus Werkstätten gekauft.";

		Localization.mText[156] = "Der Perfektionist";

		Localization.mText[157] = "Für die Erfüllung von 100 Aufgaben.";

		Localization.mText[158] = "Es wurden 100 Aufgaben erfüllt.";

		Localization.mText[159] = "Der Mann des Erfolges";

		// The thresholds inside these award texts, such as the money amount here, are plain text.
		// Changing a number in one sentence of a group does not change the other two or any game
		// rule, so all three should be edited together.
		Localization.mText[160] = "Für das Verdienen von 1000 000$.";

		Localization.mText[161] = "1000 000 $ wurden verdient.";

		Localization.mText[162] = "Ausdauernder Sammler";

		Localization.mText[163] = "Für den Gewinn von 5000 Coins.";

		Localization.mText[164] = "5000 Coins wurden erworben.";

		Localization.mText[165] = "Titan der Arbeit";

		Localization.mText[166] = "Für den Gewinn von 10 000 Punkten des Spielers.";

		Localization.mText[167] = "Es wurden 10 000 Punkten des Spielers erworben.";

		Localization.mText[168] = "Meister des Services";

		Localization.mText[169] = "Für die Ausführung von 500 Services.";

		Localization.mText[170] = "500 Services wurden ausgeführt.";

		// Indices 171 to 194 are the eight per-vehicle expert awards, three entries each, in the
		// same vehicle order as the licences. Vehicle type k starts at 171+3k; for example, the
		// fifth type (k = 4) covers 183, 184 and 185.
		Localization.mText[171] = "Experte Town Active";

		Localization.mText[172] = "Für die Ausführung von 100 Services des Autos Town Active.";

		Localization.mText[173] = "100 Services des Autos Town Active wurden ausgeführt.";

		Localization.mText[174] = "Experte Grand Vision";

		Localization.mText[175] = "Für die Ausführung von 100 Services des Autos Grand Vision.";

		Localization.mText[176] = "100 Services des Autos Grand Vision wurden ausgeführt.";

		Localization.mText[177] = "Experte City V3";

		Localization.mText[178] = "Für die Ausführung von 100 Services des Autos City V3.";

		Localization.mText[179] = "100 Services des Autos City V3 wurden ausgeführt.";

		Localization.mText[180] = "Experte Roadline TL";

		Localization.mText[181] = "Für die Ausführung von 100 Services des Autos Roadline TL.";

		Localization.mText[182] = "100 Services des Autos Roadline TL wurden ausgeführt.";

		Localization.mText[183] = "Experte Stratos";

		Localization.mText[184] = "Für die Ausführung von 100 Services des Autos Stratos.";

		Localization.mText[185] = "100 Services des Autos Stratos wurden ausgeführt.";

		Localization.mText[186] = "Experte Family Style";

		Localization.mText[187] = "Für die Ausführung von 100 Services des Autos Family Style.";

		Localization.mText[188] = "100 Service des Autos Family Style wurden ausgeführt.";

		Localization.mText[189] = "Experte Sport Ranger";

		Localization.mText[190] = "Für die Ausführung von 100 Services des Autos Sport Ranger.";

		Localization.mText[191] = "100 Services des Autos Sport Ranger wurden ausgeführt.";

		Localization.mText[192] = "Experte Mega Offroad";

		Localization.mText[193] = "Für die Ausführung von 100 Service des Autos Mega Offroad.";

		Localization.mText[194] = "100 Service des Autos Mega Offroad wurden ausgeführt.";

		// Indices 195 to 215 continue the award groups for auctions, part replacement, part
		// repair, tyre service, and the computer, air-conditioning and roller repairs. These
		// follow the order of the matching statistics labels from 142 onward.
		Localization.mText[195] = "Harter Spieler";

		Localization.mText[196] = "Für den Gewinn von 100 Auktionen.";

		Localization.mText[197] = "Es wurden 100 Auktionen gewonnen.";

		Localization.mText[198] = "Terminator";

		Localization.mText[199] = "Für die Ausführung von 2000 Auswechslungen der Autoteile.";

		Localization.mText[200] = "Es wurden 2000 Autoteile ausgewechselt.";

		Localization.mText[201] = "Allerweltskerl";

		Localization.mText[202] = "Für die Ausführung von 500 Reparaturen der Autoteile.";

		Localization.mText[203] = "Es wurden 500 Autoteilen repariert.";

		Localization.mText[204] = "Vulkanisateur";

		Localization.mText[205] = "Für die Ausführung von 50 Vulkanisationen.";

		Localization.mText[206] = "Es wurden 50 Vulkanisationen ausgeführt.";

		Localization.mText[207] = "Computerfreak";

		Localization.mText[208] = "Für die Ausführung von 50 Reparaturen des Computers.";

		Localization.mText[209] = "Es wurden 50 Computers repariert.";

		Localization.mText[210] = "Putzteufel";

		Localization.mText[211] = "Für die Ausführung von 50 Reparaturen der Klimaanlage.";

		Localization.mText[212] = "Es wurden 50 Klimaanlage repariert.";

		Localization.mText[213] = "Fachmann";

		Localization.mText[214] = "Für die Ausführung von 50 Reparaturen der Rollen.";

		Localization.mText[215] = "Es wurden 50 Rollen repariert.";

		// Indices 216 and 217 describe coin store items with %v as the quantity. Indices 218 and
		// 219 are the title and description of the advert-removal item.
		Localization.mText[216] = "%v Coins";

		Localization.mText[217] = "Kauf %v Coins.";

		Localization.mText[218] = "Werbungen ausschalten";

		Localization.mText[219] = "Werbungen ausschalten, die im Spiel angezeigt werden.";

		// Indices 220 to 256 are customer fault descriptions written in the first person, one
		// complaint per index, with no placeholders. Some pairs describe the same symptom in
		// different words, such as the exhaust-smell entries at 236 and 237.
		Localization.mText[220] = "Wir haben Probleme bei der Inbetriebnahme des Motors.";

		Localization.mText[221] = "Der Motor startet niemals sofort.";

		Localization.mText[222] = "Ich starte den Motor ein paar Mal, bevor er gelaufen wird.";

		Localization.mText[223] = "Ich brauche ein paar Proben, bevor ich den Motor starte.";

		Localization.mText[224] = "Ich spüre ein Ruckeln beim Starten.";

		Localization.mText[225] = "Ich starte den Motor, die Kontrollleuchten erlöschen und dabei bleibt es.";

		Localization.mText[226] = "Auf langsamer Drehzahl läuft der Motor ungleichmäßig.";

		Localization.mText[227] = "Der Motor stockt, wenn ich beschleunige.";

		Localization.mText[228] = "Während des Bremsens kann man ein deutliches Quietschen im vorderen Bereich des Autos hören.";

		Localization.mText[229] = "Während der Fahrt zieht das Auto nach rechts.";

		Localization.mText[230] = "Man hört ein Quietschen von hinten des Autos, besonders während des Bremsens.";

		Localization.mText[231] = "Während der Fahrt zieht das Auto nach links.";

		Localization.mText[232] = "Die Bremsen funktionieren nicht richtig.";

		Localization.mText[233] = "Der Bremsweg hat sich erheblich verlängert.";

		Localization.mText[234] = "Ich habe ein Problem mit der Abweichung des Fahrzeuges in Kurven.";

		Localization.mText[235] = "Das Lenkrad zittert stark während der Fahrt.";

		Localization.mText[236] = "Die Fenster sind geschlossen und trotzdem riecht es nach Abgasen.";

		Localization.mText[237] = "Der Geruch von Abgasen ist mitten im Auto deutlich spürbar.";

		Localization.mText[238] = "Bei der kleinsten Unebenheit auf der Straße beginnt etwas am Fahrgestell zu klopfen.";

		Localization.mText[239] = "Bei größeren Unebenheiten höre ich von hinten laute Anstöße.";

		Localization.mText[240] = "Das Auto ist sehr laut während der Fahrt.";

		Localization.mText[241] = "Das Auto ist sehr laut.";

		Localization.mText[242] = "Im Fahrgestell spüre ich Vibrationen.";

		Localization.mText[243] = "Die ganze Zeit höre ich ein Klopfen im Fahrgestell.";

		// Indices 244 to 251 are window and light complaints that name a side or position. These
		// line up with the side-specific part names further down, such as the left and right lamps
		// at 328 to 331.
		Localization.mText[244] = "Etwas hat meine Windschutzscheibe beschädigt.";

		Localization.mText[245] = "Ich muss die Heckscheibe auswechseln.";

		Localization.mText[246] = "Die linke Scheibe ist beschädigt.";

		Localization.mText[247] = "Ich muss die rechte Scheibe auswechseln.";

		Localization.mText[248] = "Die Frontscheinwerfer schalten nicht immer ein.";

		Localization.mText[249] = "Die Schlussleuchten funktionieren nicht.";

		Localization.mText[250] = "Der rechte Frontscheinwerfer ist beschädigt.";

		Localization.mText[251] = "Das Linke Schlusslicht funktioniert nicht.";

		Localization.mText[252] = "Aus der Klimaanlage riecht es unangenehm.";

		Localization.mText[253] = "Die Klimaanlage funktioniert nicht richtig.";

		Localization.mText[254] = "Auf der Anzeigetafel sieht man unleserliche Symbole.";

		Localization.mText[255] = "Die Anzeigetafel der Steuerung schaltet von Zeit zur Zeit ab.";

		// Index 256 differs from the other complaints: it asks for premium replacement parts
		// rather than describing a fault.
		Localization.mText[256] = "Ich würde gerne die kaputten Teile durch Premiumteile ersetzt bekommen.";

		// Indices 257 to 261 are one-word money labels: value, price, profit, cost and sale.
		Localization.mText[257] = "Der Wert";

		Localization.mText[258] = "Der Preis";

		Localization.mText[259] = "Der Gewinn";

		Localization.mText[260] = "Kosten";

		Localization.mText[261] = "Verkauf";

		// Indices 262 to 283 are task descriptions that each embed one %v count, such as a number
		// of repairs or a level to reach. Motor, chassis and wheel variants exist for both
		// replacing (266 to 268) and repairing (269 to 271).
		Localization.mText[262] = "Führ %v Mal die Reparatur aus";

		Localization.mText[263] = "Führ %v Mal die Reparatur in der aufgegebenen Zeit aus";

		Localization.mText[264] = "Wechsle %v Mal die beschädigten Teile aus";

		Localization.mText[265] = "Reparier %v Mal die Teile";

		Localization.mText[266] = "Wechsle %v Mal die beschädigten Teile im Motor aus";

		Localization.mText[267] = "Wechsle %v Mal die beschädigten Teile im Fahrgestell aus";

		Localization.mText[268] = "Wechsle %v Mal die beschädigten Teile in den Rädern aus";

		Localization.mText[269] = "Reparier %v Mal die Teile im Motor";

		Localization.mText[270] = "Reparier %v Mal die Teile im Fahrgestell";

		Localization.mText[271] = "Reparier %v Mal die Teile in den Rädern";

		// Here the dollar sign sits before %v, as in the dollar-priced questions 56 to 61, while
		// the task texts around it use a bare count.
		Localization.mText[272] = "Verdien $%v";

		Localization.mText[273] = "Kauf %v der Teile an";

		Localization.mText[274] = "Diagnostik %v von Teilen";

		Localization.mText[275] = "Erwirb %v Spielerpunkte";

		Localization.mText[276] = "Erwirb %v Werkstattpunkte";

		Localization.mText[277] = "Führ %v Mal die Vulkanisation";

		Localization.mText[278] = "Wechsle %v Mal die beschädigten Scheiben aus";

		Localization.mText[279] = "Wechsle %v Mal die beschädigten Leuchten aus";

		Localization.mText[280] = "Reparier %v Mal den Bordcomputer";

		Localization.mText[281] = "Reparier %v Mal die beschädigte Leuchten";

		Localization.mText[282] = "Erwirb %v Spielerstufe";

		Localization.mText[283] = "Erwirb %v Werkstattstufe";

		// Indices 284 to 297 are purchase tasks with no placeholder. Indices 284 to 290 name seven
		// licences, matching vehicle types two to eight in licence order; the first type has no
		// purchase task here.
		Localization.mText[284] = "Kauf die Lizenz Grand Vision an";

		Localization.mText[285] = "Kauf die Lizenz City V3 an";

		Localization.mText[286] = "Kauf die Lizenz Roadline TL an";

		Localization.mText[287] = "Kauf die Lizenz Stratos an";

		Localization.mText[288] = "Kauf die Lizenz Family Style an";

		Localization.mText[289] = "Kauf die Lizenz Sport Ranger an";

		Localization.mText[290] = "Kauf die Lizenz Mega Offroad an";

		Localization.mText[291] = "Kauf halbprofessionelle Werkzeuge an";

		Localization.mText[292] = "Kauf professionelle Werkzeuge an";

		Localization.mText[293] = "Kauf  halbprofessionelle Vulkanisation an";

		// The double space after Kauf in indices 293 and 294 is part of the stored string and
		// appears in it exactly as written.
		Localization.mText[294] = "Kauf  professionelle Vulkanisation an";

		Localization.mText[295] = "Kauf die renommierte Werkstatt an";

		Localization.mText[296] = "Kauf die professionelle Werkstatt an";

		Localization.mText[297] = "Kauf die Fachwerkstatt an";

		// Indices 298 to 368 are part names. Position hints such as l./r. and vorne/Mitte/hinten
		// sit in brackets after the part word, so parts that differ only by position are told
		// apart by that bracket alone.
		Localization.mText[298] = "Die Glasscheibe (l.-vorne)";

		Localization.mText[299] = "Die Glasscheibe (l.-Mitte)";

		Localization.mText[300] = "Die Glasscheibe (l.-hinten)";

		Localization.mText[301] = "Die Glasscheibe (r.-vorne)";

		Localization.mText[302] = "Die Glasscheibe (r.-Mitte)";

		Localization.mText[303] = "Die Glasscheibe (r.-hinten)";

		Localization.mText[304] = "Die Glasscheibe hinten";

		Localization.mText[305] = "Die Glasscheibe vorne";

		Localization.mText[306] = "Kleine Glasscheibe (l.-Mitte)";

		Localization.mText[307] = "Kleine Glasscheibe (r.-Mitte)";

		Localization.mText[308] = "Die Lenkstange";

		Localization.mText[309] = "Die Lenkstange Delphi";

		// Brake parts come in variants: a plain name followed by branded versions. Pads A and B
		// each have three entries, 310 to 312 and 313 to 315, in the same variant order.
		Localization.mText[310] = "Der Bremsklotz A";

		Localization.mText[311] = "Der Bremsklotz Delphi A";

		Localization.mText[312] = "Der Bremsklotz TRW A";

		Localization.mText[313] = "Der Bremsklotz B";

		Localization.mText[314] = "Der Bremsklotz Delphi B";

		Localization.mText[315] = "Der Bremsklotz TRW B";

		Localization.mText[316] = "Das Rad";

		Localization.mText[317] = "Der Bremssattel";

		Localization.mText[318] = "Die Bremsscheibe";

		Localization.mText[319] = "Die Bremsscheibe Delphi";

		// Indices 320 to 327 are four wheel positions, each a plain and a branded swingarm in a
		// fixed order: front left, front right, rear left, rear right. The plain entry is at the
		// even index and the branded one at the following odd index.
		Localization.mText[320] = "Die Schwinge (l.-vorne)";

		Localization.mText[321] = "Die Schwinge Delphi (l.-vorne)";

		Localization.mText[322] = "Die Schwinge (r.-vorne)";

		Localization.mText[323] = "Die Schwinge Delphi (r.-vorne)";

		Localization.mText[324] = "Die Schwinge (l.-hinten)";

		Localization.mText[325] = "Die Schwinge Delphi (l.-hinten)";

		Localization.mText[326] = "Die Schwinge (r.-hinten)";

		Localization.mText[327] = "Die Schwinge Delphi (r.-hinten)";

		Localization.mText[328] = "Der Vorderscheinwerfer (links)";

		Localization.mText[329] = "Der Vorderscheinwerfer (rechts)";

		Localization.mText[330] = "Die Rückleuchte (links)";

		Localization.mText[331] = "Die Rückleuchte (rechts)";

		// Indices 332 to 343 are exhaust parts named by type letters and suffixes. The letter and
		// number codes are part of the displayed name, and several such as A, A-1 and A-2 coexist
		// as separate entries.
		Localization.mText[332] = "Der Katalysator";

		Localization.mText[333] = "Das Rohr Typ A-1";

		Localization.mText[334] = "Das Rohr Typ A-2";

		Localization.mText[335] = "Das Rohr Typ B";

		Localization.mText[336] = "Der Dämpfer Typ A-1";

		Localization.mText[337] = "Der Dämpfer Typ A-2";

		Localization.mText[338] = "Der Dämpfer Typ B";

		Localization.mText[339] = "Das Rohr Typ A";

		Localization.mText[340] = "Das Rohr Typ C";

		Localization.mText[341] = "Der Dämpfer Typ A";

		Localization.mText[342] = "Das Rohr Typ C-1";

		Localization.mText[343] = "Das Rohr Typ C-2";

		// Indices 344 to 368 name engine-bay and electronic parts. Several come as a plain and
		// branded pair, and the turbo pipes are numbered 1 to 3 at 362, 363 and 366, separated by
		// the charger and its cooler.
		Localization.mText[344] = "Die Kraftstoffpumpe";

		Localization.mText[345] = "Die Kraftstoffpumpe Delphi";

		Localization.mText[346] = "Der Akkumulator";

		Localization.mText[347] = "Der Alternator";

		Localization.mText[348] = "Der Luftfilter";

		Localization.mText[349] = "Der Luftfilter, Rohr";

		Localization.mText[350] = "Die Kabel (Satz)";

		Localization.mText[351] = "Die Zündspule Delphi (Satz)";

		Localization.mText[352] = "Der Kollektor";

		Localization.mText[353] = "Der Riemen";

		Localization.mText[354] = "Der Deckel";

		Localization.mText[355] = "Die Rollen (Satz)";

		Localization.mText[356] = "Der Anlasser";

		Localization.mText[357] = "Das Getriebe";

		Localization.mText[358] = "Der Durchflussmesser";

		Localization.mText[359] = "Der Durchflussmesser Delphi";

		Localization.mText[360] = "Der Riemen (2)";

		Localization.mText[361] = "Der Kühler";

		Localization.mText[362] = "Das Rohr turbo-1";

		Localization.mText[363] = "Das Rohr turbo-2";

		Localization.mText[364] = "Der Turbolader";

		Localization.mText[365] = "Die Turbokühlung";

		Localization.mText[366] = "Das Rohr turbo-3";

		Localization.mText[367] = "Der Computer";

		Localization.mText[368] = "Der Klimatisator";

		// Indices 369 to 379 are short click instructions, each naming one interface element to
		// press. They use the same section words as labels elsewhere, such as the shop name at
		// index 12.
		Localization.mText[369] = "Klick auf die Liste der verfügbaren Aufträge";

		Localization.mText[370] = "Klick auf den ersten Auftrag";

		Localization.mText[371] = "Klick die Schaltfläche zum Rückkehren";

		Localization.mText[372] = "Klick auf den Service";

		Localization.mText[373] = "Fang mit der Diagnostik an";

		Localization.mText[374] = "Klick die Schaltfläche der Demontage";

		Localization.mText[375] = "Klick die Schaltfläche Demontierte Teile";

		Localization.mText[376] = "Klick auf die Liste der verfügbaren Aufgaben";

		Localization.mText[377] = "Klick auf Geschäft";

		Localization.mText[378] = "Klick auf Oberpanel";

		Localization.mText[379] = "Klick die Schaltfläche Montage";

		// Indices 380 to 410 are the introductory walkthrough: a welcome, the top panel, choosing
		// a job, the part groups, replacing a wheel, and the extra features. Each sentence is its
		// own index, so the walkthrough text can be changed sentence by sentence.
		Localization.mText[380] = "Herzlich Willkommen im Spiel Car Mechanic Simulator 2016.";

		Localization.mText[381] = "Im Oberpanel sind die Informationen über das verdiente Geld, die Spielerstufe und die erworbenen Coins.";

		Localization.mText[382] = "Verzetteln wir unsere Zeit nicht, die ersten Kunden warten schon.";

		Localization.mText[383] = "Wechsle deine erste Aufgabe aus, lese die Bitte des Kunden und akzeptiere sie.";

		Localization.mText[384] = "Das Auto ist schon in der Werkstatt. Markiere es, um mit dem Service anzufangen.";

		Localization.mText[385] = "Die Teile für die Reparatur sind in Gruppen geteilt worden: Die Scheinwerfer, die Scheiben, das Innere, die Räder, der Motor und das Fahrgestell.";

		Localization.mText[386] = "Um den Zugang zu der Gruppe \"das Innere\" zu bekommen, musst du erst die Türen öffnen.";

		Localization.mText[387] = "Jetzt markiere das Armaturenbrett.";

		// Indices 386, 388 and 389 embed group names in double quotes written as \", so the quote
		// marks appear in the stored text. Removing a backslash would end the string early and
		// break compilation.
		Localization.mText[388] = "Markiere die Motorhaube, um  zu der Gruppe \"der Motor\" zu gelangen.";

		Localization.mText[389] = "Markiere das Fahrgestell, um zu der Gruppe \"das Fahrgestell\" zu gelangen.";

		Localization.mText[390] = "In diesem Auto gibt es ein Problem mit den Rädern.";

		Localization.mText[391] = "Schauen wir uns die Informationen über die aktuellen Reparaturen an. Wenn die kaputten Teile bereits diagnostiziert wurden, wird man es hier sehen.";

		Localization.mText[392] = "Wir wissen nicht, welches Rad defekt ist. Wir müssen es herausfinden.";

		// Index 393 explains the colour coding in words: red means replace, green means working,
		// yellow means defective. The same meaning of yellow comes back in index 419.
		Localization.mText[393] = "Dieses Rad muss ausgewechselt werden, weil es rot ist. Das funktionsfähige Teil ist grün und das defekte Teil ist gelb.";

		Localization.mText[394] = "Um das Rad auszuwechseln, sollte man es erst abmontieren.";

		Localization.mText[395] = "Alle abmontierten Teile befinden sich an einem Ort.";

		Localization.mText[396] = "Hier können wir die Teile durch neue auswechseln oder sie reparieren. Man kann nur ein funktionsfähiges Teil erneut montieren.";

		Localization.mText[397] = "Markier das Rad, wechsel es durch ein neues aus und bringe es an der richtigen Stelle an.";

		Localization.mText[398] = "Wähl ein Rad aus dem Lager aus, um es auszuwechseln.";

		Localization.mText[399] = "Jetzt kann man das ausgewechselte Teil an seiner Stelle anbringen.";

		Localization.mText[400] = "Prima! Für diese Reparatur bekommst außer dem Geld noch Spielerpunkte.";

		Localization.mText[401] = "In den nächsten Aufträgen könnte man den zusätzlichen Bonus für die schnell gemachte Aufgabe bekommen.";

		Localization.mText[402] = "Vergiss nicht! Um die Reparatur zu beenden, muss man alle defekten Teile auswechseln oder reparieren.";

		Localization.mText[403] = "Während des Spiels kannst du zusätzlich die spezielle Aufgaben ausführen.";

		Localization.mText[404] = "Für die Ausführung von jeder speziellen Aufgabe bekommst du Coins, die das Spiel erleichtern.";

		Localization.mText[405] = "Für die Ausführung von jeder speziellen Aufgabe bekommst du Geld.";

		Localization.mText[406] = "Du kannst dich zu jeder Zeit mit den genauen Statistiken deiner Karriere vertraut machen.";

		Localization.mText[407] = "Du kannst auch gebrauchte Autos auf Auktionen versteigern, reparieren und sie viel teurer verkaufen.";

		Localization.mText[408] = "Jeden Augenblick kannst du das Auto zum Parkplatz bringen und es im selben Stand wieder zurückbekommen.";

		// Index 409 is the longest single-sentence entry in the walkthrough and lists several
		// unlock types in one string without line breaks.
		Localization.mText[409] = "Besuchen Sie regelmäßig das Geschäft, um Ihre Möglichkeiten immer wieder weiterzuentwickeln. Wenn Sie höhere Spielerniveaus erreicht haben, können Sie Reparaturmöglichkeiten von neuen Teilen, den Zugang zum Einakuf für Verbesserungen der Werkstatt und die Lizenz für weiteren Autos entsperren.";

		Localization.mText[410] = "Das ist alles, was du brauchst, um das Abenteuer als Automechaniker anzufangen. Viel Erfolg!";

		// Indices 411 to 414 walk through tyre service step by step: removing the tyre, fitting
		// the new one, inflating it, then balancing. Each step is a separate index, so their order
		// in the table follows the order of the actions.
		Localization.mText[411] = "Wir führen jezt die Vulkanisation des Rades aus. Nimm die Felge und drehe so lange nach rechts, bis das Ras ab ist.";

		Localization.mText[412] = "Wir müssen das neue Rad montieren. Wir drehen in der umgekehrten Richtung.";

		Localization.mText[413] = "Ergänz die Luft. Der Anzeiger des Luftdrucks muss im grünen Gebiet stoppen.";

		Localization.mText[414] = "Das Rad ist auf der Auswuchtmaschine. Markier das Rad und verschiebe es abwärts, damit es sich drehen kann.";

		// Indices 415 to 418 explain choosing and turning a wrench. They refer to the tool cabinet
		// and drawer layout, and to turning right to unscrew.
		Localization.mText[415] = "Von Zeit zur Zeit muss man die Werkzeuge für das Aufdrehen der Teile benutzen. Du muss die richtige Größe und Art des Schlüssels auswählen.";

		Localization.mText[416] = "Markiere den Schlüssel, um den Werkzeugschrank zu öffnen.";

		Localization.mText[417] = "Hole den richtigen Schlüssel aus der oberen oder mittleren Schublade heraus.";

		Localization.mText[418] = "Prima! Die Schraube kannst du abschrauben, wenn du den Schlüssel nach rechts drehst.";

		// Indices 419 and 420 explain repairing yellow parts by gestures, noting that the damage
		// level goes down while the repair is in progress.
		Localization.mText[419] = "Die gelben Teile benötigen eine Reparatur.";

		Localization.mText[420] = "Beweg es laut des angezeigten Beispiels, indem du es verschiebst oder mit dem Finger klopfst. Während der Reparatur wird die Stufe der defekten Teile weniger.";

		// Indices 421 to 426 cover the three special repairs, two sentences each: air-conditioning
		// bacteria, restarting the on-board computer, and placing tension rollers. These match the
		// last three statistics and award groups.
		Localization.mText[421] = "In der Klimaanlage entwickeln sich die Bakterien sehr schnell. Es gibt spezielle Präparate, die die Bakterien entfernen.";

		Localization.mText[422] = "Es gibt zwei Arten von Bakterien und zwei Präpara̱te. Vergiss nicht das richtige Bakterienpräpara̱t anzuwenden.";

		Localization.mText[423] = "Von Zeit zur Zeit enthält der Bordcomputer Fehler. Du muss ihn mithilfe eines korrekten Parameters neu starten.";

		Localization.mText[424] = "Um neu zu starten,musst du den Schieber über einen gewissen Zeitraum auf dem Niveau des bewegten Parameters halten, bis die obere Diode gelb wird.";

		Localization.mText[425] = "Bei dieser Tätigkeit sollte man von Zeit zur Zeit die Spannrollen auf der richtigen Stelle anlegen.";

		Localization.mText[426] = "Um eine Rolle anzulegen, muss du sie greifen und auf die Stelle ziehen, wo sie angehängt werden soll. Vergiss nicht, alle Rollen anzulegen.";
	}
}
