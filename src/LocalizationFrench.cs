/*
 * Fills the shared localization table inherited from Localization with French text, keyed by
 * integer. The static Prepare method does all the work by assigning keys 1 through 426 in
 * ascending order. The instance constructor adds nothing, so the table is filled only when Prepare
 * is called, not when an object is created. Related strings sit on neighbouring keys, such as name
 * and description pairs, title, condition and result triples for awards, and the same offer priced
 * in Coins and in dollars. Templates carry the literal token %v where a value belongs, and Prepare
 * stores that token as written.
 */
using UnityEngine;

/// <summary>
/// Subclassing Localization gives Prepare unqualified access to mText. Because Prepare is static,
/// that member must be static too, so the French text lives in one table shared by the whole
/// program rather than in each instance.
/// </summary>
public class LocalizationFrench : Localization
{
    /// <summary>
    /// Empty body: creating a LocalizationFrench runs the base Localization constructor and writes
    /// no strings here. Prepare must be called for the French text to reach mText.
    /// </summary>
    public LocalizationFrench()
    {
    }

    /// <summary>
    /// Writes keys 1 to 426 one by one, so calling it a second time gives the same result. Any
    /// other key keeps whatever value it held before. Because the table is shared, these writes
    /// replace text stored under the same keys by any earlier writer, and a later writer to those
    /// keys replaces this French text in turn.
    /// </summary>
    public static void Prepare()
    {
        // Keys 1 to 3 hold listing-style text: a one-line pitch, a multi-line feature list and a
        // keyword string.
        mText[1] = "Car Mechanic Simulator 2016 est la proposition obligatoire pour chaque fan de l'automobile.";
        // Key 2 is built in pieces, and this plain assignment must come first because it discards
        // whatever the key held before. If it were a += like the lines after it, each call to
        // Prepare would append the whole list again to the previous text.
        mText[2] = "Vois comme est passionnant le travail du mécanicien de garage.";
        // Each piece starts with \n so every dash item lands on its own line. After this step, for
        // example, the value reads the intro sentence, a line break, then the first item.
        mText[2] += "\n- fais les réparations et acquiers de l'expérience";
        mText[2] += "\n- achète les licences pour les réparations de nouvelles voitures";
        mText[2] += "\n- participe aux enchères des voitures d'occasion";
        mText[2] += "\n- perfectionne ton garage, son équipement et ses outils";
        mText[2] += "\n- sélectionne les travaux qui t'intéressent parmi beaucoup d'autres disponibles";
        mText[2] += "\n- échange ou répare les pièces de voiture détériorées";
        mText[2] += "\n- réalise les missions spéciales et reçois les prix";
        // This heading is appended in the middle of the same string, so the second group of items
        // follows it on new lines inside key 2 rather than in a separate key.
        mText[2] += "\nDans le jeu tu trouveras:";
        mText[2] += "\n- 7 voitures de base";
        mText[2] += "\n- 2 garages différents et 24 possibilités de les moderniser";
        mText[2] += "\n- plus de 200 pièces diverses";
        mText[2] += "\n- nombre illimité de travaux à réaliser";
        mText[2] += "\n- nombre illimité de missions spéciales";
        // Comma-separated keywords, kept in English unlike the surrounding French. A consumer that
        // splits on commas gets a leading space on every word after the first.
        mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
        // From here on, each key is a single label or message assigned once.
        mText[4] = "Chargement...";
        mText[5] = "Qualité de graphisme";
        mText[6] = "Musique";
        mText[7] = "Sons";
        mText[8] = "Médias";
        mText[9] = "Editeur";
        mText[10] = "Groupe";
        mText[11] = "Remerciements spéciaux";
        mText[12] = "Magasin";
        mText[13] = "Service";
        mText[14] = "Missions";
        mText[15] = "Veux-tu regarder la publicité et recevoir un cadeau supplémentaire?";
        mText[16] = "Félicitations!";
        mText[17] = "Félicitations!\nTu as réalisé ta mission!";
        // The newlines split the message across lines. The %v sits right after the colon with no
        // space, so if a caller replaces it with 5, the line reads Joueur:5.
        mText[18] = "Félicitations!\n Nouveau Niveau du Joueur:%v";
        mText[19] = "Félicitations, tu as gagné la vente aux enchères! Tu veux transférer la voiture au garage?";
        mText[20] = "Félicitations!\nTu gagnes la coupe!";
        mText[21] = "Nouveaux éléments de niveau sont disponibles";
        mText[22] = "Nouvelles pièces sont disponibles";
        // %v marks where a count belongs, and Prepare applies no formatting of its own.
        mText[23] = "Réalise %v de services.";
        mText[24] = "Tu veux commencer le service?";
        mText[25] = "Tu veux continuer le service?";
        mText[26] = "Service:";
        mText[27] = "Pièces:";
        mText[28] = "Bonus";
        mText[29] = "Temps";
        mText[30] = "Atelier";
        mText[31] = "Au total:";
        mText[32] = "Bonus du Garage:";
        mText[33] = "Bonus pour le Garage:";
        mText[34] = "Niveau de Joueur requis:";
        mText[35] = "Réparé!";
        mText[36] = "D'abord installe";
        mText[37] = "D'abord démonte";
        mText[38] = "D'abord répare";
        mText[39] = "D'abord échange";
        mText[40] = "D'abord achète";
        mText[41] = "Tu veux laisser la voiture au parking?";
        mText[42] = "Tu veux réparer cette voiture?";
        mText[43] = "La voiture est déjà au garage! Tu veux la laisser au parking et la remplacer par la voiture choisie?";
        mText[44] = "Tu veux enlever la voiture du garage?";
        // Keys 45 to 47 ask the player to confirm a purchase priced in Coins, and key 62 asks the
        // same question without a price.
        mText[45] = "Tu veux certainement acheter %v Coins?";
        mText[46] = "Tu veux certainement acheter ça à %v Coins?";
        mText[47] = "Tu veux acheter cette voiture à %v Coins?";
        mText[48] = "Il n'y a pas assez de Coins! Tu veux en acheter encore?";
        mText[49] = "Il n'y a pas assez d'argent!";
        // Keys 50 to 55 and 56 to 61 hold the same six offers in the same order, first priced in
        // Coins, then in dollars with $ placed directly before %v. Key 50 + n and key 56 + n
        // therefore name the same offer for n from 0 to 5. For example, automatic cleaning at n =
        // 2 is key 52 in Coins and key 58 in dollars.
        mText[50] = "Le montage rapide de toutes les pièces coûte %v Coins. Tu veux le faire?";
        mText[51] = "La vulcanisation automatique coûte %v Coins. Tu veux le faire?";
        mText[52] = "Le nettoyage automatique coûte %v Coins. Tu veux le faire?";
        mText[53] = "La réparation automatique coûte %v Coins. Tu veux le faire?";
        mText[54] = "Dévissage automatique coûte %v Coins . Voulez-vous faire?";
        mText[55] = "Tu veux découvrir toutes les pièces de service cachées à %v Coins?";
        mText[56] = "Le montage rapide de toutes les pièces coûte $%v. Tu veux le faire?";
        mText[57] = "La vulcanisation automatique coûte $%v. Tu veux le faire?";
        mText[58] = "Le nettoyage automatique coûte $%v. Tu veux le faire?";
        mText[59] = "La réparation automatique coûte $%v. Tu veux le faire?";
        mText[60] = "Dévissage automatique coûte $%v . Voulez-vous faire?";
        mText[61] = "Tu veux découvrir toutes les pièces de service cachées à $%v?";
        mText[62] = "Tu veux certainement acheter ça?";
        mText[63] = "La clé incorrecte a été choisie!";
        mText[64] = "La pièce incorrecte a été choisie!";
        mText[65] = "Tu n'as pas encore trouvé de pièce endommagée.";
        mText[66] = "Cette pièce a été déjà démontée.";
        mText[67] = "Ton parking est vide";
        mText[68] = "Les meilleurs scores";
        mText[69] = "Renouveler";
        mText[70] = "Touche n'importe où pour continuer";
        // Keys 71 to 76 come in pairs, one pair per external service: the odd key asks to connect
        // and the even key after it asks to disconnect.
        mText[71] = "Tu veux te connecter à Facebook pour partager tes réalisations ou inviter tes amis au jeu?";
        mText[72] = "Tu veux te déconnecter de Facebook?";
        mText[73] = "Tu veux te connecter à Google Play pour suivre tes réalisations par rapport aux autres?";
        mText[74] = "Tu veux te déconnecter de Google Play?";
        mText[75] = "Tu veux te connecter à Game Center pour suivre tes réalisations par rapport aux autres?";
        mText[76] = "Tu veux te déconnecter de Game Center?";
        mText[77] = "Tu veux désactiver complètement l'affichage de la publicité dans le jeu?";
        mText[78] = "Tu veux restaurer les choses achetées avant?";
        mText[79] = "Je t`invite à jouer ce jeu!";
        mText[80] = "Invite tes amis au jeu!";
        // Keys 81 to 96 form eight licence pairs. The odd key is the title, broken onto two lines
        // by \n, and the even key after it describes which car type the licence allows.
        mText[81] = "Licence\nTown Active";
        mText[82] = "Autorise le service des voitures type Town Active.";
        mText[83] = "Licence\nGrand Vision";
        mText[84] = "Autorise le service des voitures type Grand Vision.";
        mText[85] = "Licence\nCity V3";
        mText[86] = "Autorise le service des voitures type City V3.";
        mText[87] = "Licence\nRoadline TL";
        mText[88] = "Autorise le service des voitures type Roadline TL.";
        mText[89] = "Licence\nStratos";
        mText[90] = "Autorise le service des voitures type Stratos.";
        mText[91] = "Licence\nFamily Style";
        mText[92] = "Autorise le service des voitures type Family Style.";
        mText[93] = "Licence\nSport Ranger";
        mText[94] = "Autorise le service des voitures type Sport Ranger.";
        mText[95] = "Licence\nMega Offroad";
        mText[96] = "Autorise le service des voitures type Mega Offroad.";
        // Keys 97 to 100 pair each garage name with its description. Keys 101 and 102 are the
        // confirmations for choosing a garage or a piece of equipment.
        mText[97] = "Le garage de base";
        mText[98] = "Ici tu commences la carrière de garagiste.\nBonne chance!";
        mText[99] = "Le garage de prestige";
        mText[100] = "La firme commence à se développer, tu auras donc besoin d'un garage plus prestigieux.";
        mText[101] = "Tu veux choisir ce garage?";
        mText[102] = "Tu veux choisir cet équipement?";
        // Keys 103 to 114 pair the name of a garage element with a levelled form carrying %v.
        // Element n, from 0 to 5, is at key 103 + 2n and its level text at 104 + 2n. For example,
        // the walls at n = 2 are keys 107 and 108.
        mText[103] = "La porte d'entrée";
        mText[104] = "La porte d'entrée niveau %v.";
        mText[105] = "Le plancher";
        mText[106] = "Le plancher niveau %v.";
        mText[107] = "Les murs";
        mText[108] = "Les murs niveau %v.";
        mText[109] = "Le plafond";
        mText[110] = "Le plafond niveau %v.";
        mText[111] = "Les petites armoires";
        mText[112] = "Les petites armoires niveau %v.";
        mText[113] = "La ventilation";
        mText[114] = "La ventilation %v.";
        // Keys 115 to 120 are three tool tiers stored as name and description pairs, with the
        // confirmation at 121. Keys 122 to 128 repeat that layout for the three tyre workshop
        // tiers.
        mText[115] = "Le paquet d'outils de base";
        mText[116] = "Sans eux on ne peut pas réparer les choses même les plus simples.";
        mText[117] = "Les outils semi-professionnels";
        mText[118] = "Maintenant aucune réparation ne posera de problèmes.";
        mText[119] = "Les outils professionnels";
        mText[120] = "Ces outils dans la main d'un professionnel peuvent faire des merveilles.";
        mText[121] = "Tu veux choisir ces outils?";
        mText[122] = "La vulcanisation de base";
        mText[123] = "La réparation et l'échange des pneus est la chose fondamentale dans chaque garage.";
        mText[124] = "La vulcanisation semi-professionnelle";
        // Bonus figures such as 20% are plain text, and nothing here ties them to a game value.
        mText[125] = "Beaucoup plus vite et l'effet aussi bon comme avant. Bonus:20% l'échange de pneus plus rapide.";
        mText[126] = "La vulcanisation professionnelle";
        mText[127] = "Le temps c'est l'argent. Vite, habilement et sans en effort spécial. Bonus: équilibrage automatique des roues.";
        mText[128] = "Tu veux choisir cette vulcanisation?";
        // Keys 129 to 151 are statistics labels. Keys 134 to 141 repeat one sentence for each of
        // the eight car types, in the same order as the licences at 81 to 96.
        mText[129] = "Le score total";
        mText[130] = "La renommée du garage";
        mText[131] = "Le nombre de missions réalisées"; 
        mText[132] = "Le nombre de tous les services réalisés";
        mText[133] = "Le nombre de services rapides et urgents réalisés"; 
        mText[134] = "Le nombre de services réalisés de la voiture Town Active";
        mText[135] = "Le nombre de services réalisés de la voiture Grand Vision";
        mText[136] = "Le nombre de services réalisés de la voiture City V3"; 
        mText[137] = "Le nombre de services réalisés de la voiture Roadline TL";
        mText[138] = "Le nombre de services réalisés de la voiture Stratos";
        mText[139] = "Le nombre de services réalisés de la voiture Family Style";
        mText[140] = "Le nombre de services réalisés de la voiture Sport Ranger";
        mText[141] = "Le nombre de services réalisés de la voiture Mega Offroad";
        mText[142] = "Le nombre de ventes aux enchères gagnées";
        mText[143] = "L'argent gagné";
        mText[144] = "Les Coins accumulés";
        mText[145] = "Le nombre de Points du Joueur gagnés";
        mText[146] = "Le nombre de pièces réparées";
        mText[147] = "Le nombre de pièces échangées";
        mText[148] = "Le nombre de vulcanisations réalisées";
        mText[149] = "Le nombre de réparations de l'ordinateur réalisées";
        mText[150] = "Le nombre de réparations de la climatisation réalisées";
        mText[151] = "Le nombre de réparations de rouleaux réalisées";
        // This heading goes with the awards that begin at the next key.
        mText[152] = "Tu as gagné le prix!";
        // Keys 153 to 215 hold 21 awards stored as triples: the title, the condition to earn it,
        // then the message once it is earned. Award n, from 0 to 20, starts at key 153 + 3n. For
        // example, n = 6 gives keys 171 to 173.
        mText[153] = "La grosse légume";
        mText[154] = "Pour l'achat de tous les éléments dans les Garages.";
        mText[155] = "Tous les éléments dans les Garages ont été achetés.";
        mText[156] = "Le perfectionniste";
        mText[157] = "Pour la réalisation de 100 missions.";
        mText[158] = "100 missions ont été réalisées.";
        mText[159] = "L'homme de succès";
        // Amounts such as $1.000.000 and 5.000 use dots as thousands separators inside the text
        // itself; they are not formatted from numbers.
        mText[160] = "Pour le gain de $1.000.000.";
        mText[161] = "On a gagné $1.000.000.";
        mText[162] = "Le collectionneur persévérant";
        mText[163] = "Pour la prise de 5.000 Coins.";
        mText[164] = "On a pris 5.000 Coins.";
        mText[165] = "Le bourreau de travail";
        mText[166] = "Pour la prise de 10.000 Coins.";
        mText[167] = "On a pris 10.000 Coins.";
        mText[168] = "Le maître de service";
        mText[169] = "Pour la réalisation de 500 services.";
        mText[170] = "500 services ont été réalisés.";
        // Keys 171 to 194 repeat the same triple for each of the eight car types, in licence
        // order.
        mText[171] = "L'expert de Town Active";
        mText[172] = "Pour la réalisation de 100 services de la voiture Town Active.";
        mText[173] = "100 services de la voiture Town Active ont été réalisés.";
        mText[174] = "L'expert de Grand Vision";
        mText[175] = "Pour la réalisation de 100 services de la voiture Grand Vision.";
        mText[176] = "100 services de la voiture Grand Vision ont été réalisés.";
        mText[177] = "L'expert de City V3";
        mText[178] = "Pour la réalisation de 100 services de la voiture City V3.";
        mText[179] = "100 services de la voiture City V3 ont été réalisés.";
        mText[180] = "L'expert de Roadline TL";
        mText[181] = "Pour la réalisation de 100 services de la voiture Roadline TL.";
        mText[182] = "100 services de la voiture Roadline TL ont été réalisés.";
        mText[183] = "L'expert de Stratos";
        mText[184] = "Pour la réalisation de 100 services de la voiture Stratos.";
        mText[185] = "100 services de la voiture Stratos ont été réalisés.";
        mText[186] = "L'expert de Family Style";
        mText[187] = "Pour la réalisation de 100 services de la voiture Family Style.";
        mText[188] = "100 services de la voiture Family Style ont été réalisés.";
        mText[189] = "L'expert de Sport Ranger";
        mText[190] = "Pour la réalisation de 100 services de la voiture Sport Ranger.";
        mText[191] = "100 services de la voiture Sport Ranger ont été réalisés.";
        mText[192] = "L'expert de Mega Offroad";
        mText[193] = "Pour la réalisation de 100 services de la voiture Mega Offroad.";
        mText[194] = "100 services de la voiture Mega Offroad ont été réalisés.";
        mText[195] = "Le joueur dur";
        mText[196] = "Pour le gain de 100 ventes aux enchères.";
        mText[197] = "On a gagné 100 ventes aux enchères.";
        mText[198] = "Le terminateur";
        mText[199] = "Pour la réalisation de 2000 échanges de pièces de voiture.";
        mText[200] = "On a réalisé 2000 échanges de pièces de voiture.";
        mText[201] = "Le bricoleur talentueux";
        mText[202] = "Pour la réalisation de 500 réparations de pièces de voiture.";
        mText[203] = "On a réalisé 500 réparations de pièces de voiture.";
        mText[204] = "Le rechapeur de pneus";
        mText[205] = "Pour la réalisation de 50 vulcanisations.";
        mText[206] = "On a réalisé 50 vulcanisations.";
        mText[207] = "Le passionné d'ordinateur";
        mText[208] = "Pour la réalisation de 50 réparations d'ordinateur.";
        mText[209] = "On a réalisé 50 réparations d'ordinateur.";
        mText[210] = "L'homme très propre";
        mText[211] = "Pour la réalisation de 50 réparations de climatisation.";
        mText[212] = "On a réalisé 50 réparations de climatisation.";
        mText[213] = "Le spécialiste";
        mText[214] = "Pour la réalisation de 50 réparations de rouleuax.";
        mText[215] = "On a réalisé 50 réparations de rouleaux.";
        // Keys 216 and 217 label a Coin pack by amount through %v. Keys 218 and 219 are the title
        // and description of the ad-removal purchase.
        mText[216] = "%v Coins";
        mText[217] = "Achète %v Coins.";
        mText[218] = "La désactivation de la publicité";
        mText[219] = "La désactivation de la publicité affichée dans le jeu.";
        // Keys 220 to 256 are complaint sentences written in the customer's voice. Several
        // neighbouring keys describe the same symptom in different words; for example, 220 to 223
        // all concern starting the engine.
        mText[220] = "J'ai des problèmes à démarrer le moteur.";
        mText[221] = "Le moteur ne démarre jamais tout de suite.";
        mText[222] = "Je fais démarrer le moteur quelques fois avant qu'il commence à travailler.";
        mText[223] = "J'ai besoin de plusieurs essais avant de réussir à démarrer le moteur.";
        mText[224] = "Je sens quelques secousses au moment de démarrer.";
        mText[225] = "Je démarre le moteur, les témoins s'éteignent et c'est la fin.";
        mText[226] = "Le moteur tourne irrégulièrement à une vitesse de rotation basse.";
        mText[227] = "Quand j'accélère le moteur discontinue.";
        mText[228] = "Pendant le freinage on entend un crissement net en avant de la voiture.";
        mText[229] = "La voiture au cours de la marche est attirée à droite.";
        mText[230] = "On entend les crissements en arrière de la voiture, surtout pendant le freinage.";
        mText[231] = "La voiture au cours de la marche est attirée à gauche.";
        mText[232] = "Les freins ne fonctionnent pas correctement.";
        mText[233] = "La distance d'arrêt s'est allongée considérablement.";
        mText[234] = "J'ai le problème à suivre le cours aux virages.";
        mText[235] = "Le volant tremble nettement pendant le voyage.";
        mText[236] = "Les vitres sont fermées pourtant on sent l'odeur de gaz d'échappement.";
        mText[237] = "L'odeur de gaz d'échappement est nettement détectable dans l'intérieur.";
        mText[238] = "Une petite inégalité du chemin et quelque chose commence à taper dans le châssis.";
        mText[239] = "Les inégalités plus grandes, j'entends des tapements forts.";
        mText[240] = "La voiture est devenue très forte au cours de la marche.";
        mText[241] = "La voiture travaille très fort.";
        mText[242] = "Je sens des tremblements dans le châssis.";
        mText[243] = "Tout le temps, j'entends des tapements dans le châssis.";
        mText[244] = "Quelque chose a endommagé la vitre avant.";
        mText[245] = "Je dois échanger la vitre arrière.";
        mText[246] = "La vitre à gauche est endommagée.";
        mText[247] = "Je dois échanger la vitre à droite.";
        mText[248] = "Les feux avant ne s'allument pas toujours.";
        mText[249] = "Les feux arrière ne fonctionnent pas.";
        mText[250] = "Le feu droit avant est endommagé.";
        mText[251] = "Le feu gauche arrière ne fonctionne pas.";
        mText[252] = "On sent une mauvaise odeur de la climatisation.";
        mText[253] = "La climatisation ne fonctionne pas correctement.";
        mText[254] = "Sur le panneau d'affichage on voit des symboles illisibles.";
        mText[255] = "L'affichage du panneau de commande se désactive de temps en temps.";
        mText[256] = "S'il vous plaît remplacer la pièce cassée sur la partie de la prime .";
        // Keys 257 to 261 are short labels for value, price, profit, costs and sale.
        mText[257] = "La valeur";
        mText[258] = "Le prix";
        mText[259] = "Le profit";
        mText[260] = "Coûts";
        mText[261] = "Vente";
        // Keys 262 to 283 are goal templates, each with one %v for a count or amount. Keys 284 to
        // 297 name fixed goals with no value to insert.
        mText[262] = "Réalise la réparation %v fois";
        mText[263] = "Réalise la réparation %v fois en temps demandé";
        mText[264] = "Echange les pièces cassées %v fois";
        mText[265] = "Répare les pièces %v fois";
        mText[266] = "Echange les pièces cassées dans le moteur %v fois";
        mText[267] = "Echange les pièces cassées dans le châssis %v fois";
        mText[268] = "Echange les pièces cassées dans les roues %v fois";
        mText[269] = "Répare les pièces dans le moteur %v fois";
        mText[270] = "Répare les pièces dans le châssis %v fois";
        mText[271] = "Répare les pièces dans les roues %v fois";
        // Unlike the dollar offers at 56 to 61, a space separates $ from %v here, so inserting 500
        // gives $ 500.
        mText[272] = "Gagne $ %v";
        mText[273] = "Achète %v pièces";
        mText[274] = "Le diagnostic %v pièces";
        mText[275] = "Gagne %v points du joueur";
        mText[276] = "Gagne %v points du garage";
        mText[277] = "Réalise la vulcanisation %v fois";
        mText[278] = "Echange les vitres cassées %v fois";
        mText[279] = "Echange les feux endommagés %v fois";
        mText[280] = "Répare l'ordinateur de bord %v fois";
        mText[281] = "Répare les feux endommagés %v fois";
        mText[282] = "Gagne %v Niveau du Joueur";
        mText[283] = "Gagne %v Niveau du Garage";
        mText[284] = "Achète la licence Grand Vision";
        mText[285] = "Achète la licence City V3";
        mText[286] = "Achète la licence Roadline TL";
        mText[287] = "Achète la licence Stratos";
        mText[288] = "Achète la licence Family Style";
        mText[289] = "Achète la licence Sport Ranger";
        mText[290] = "Achète la licence Mega Offroad";
        mText[291] = "Achète les outils semi-professionnels";
        mText[292] = "Achète les outils professionnels";
        mText[293] = "Achète la vulcanisation semi-professionnelle";
        mText[294] = "Achète la vulcanisation professionnelle";
        mText[295] = "Achète le garage prestigieux";
        mText[296] = "Achète le garage professionnel";
        mText[297] = "Achète le garage de spécialisation";
        // Keys 298 to 368 are part names. Side and position are abbreviated in brackets, so the
        // six side windows at 298 to 303 differ only in that suffix.
        mText[298] = "La vitre (g. -av.)";
        mText[299] = "La vitre (g. -mit.)";
        mText[300] = "La vitre (g. -ar.)";
        mText[301] = "La vitre (dr. -av.)";
        mText[302] = "La vitre (dr. -mit.)";
        mText[303] = "La vitre (dr. -ar.)";
        mText[304] = "La vitre arrière";
        mText[305] = "La vitre avant";
        mText[306] = "La petite vitre (g. -mit.)";
        mText[307] = "La petite vitre (dr. -mit.)";
        // Several parts come as a plain and a branded variant on adjacent keys, as 308 and 309 do
        // here, so the brand is part of the stored name rather than added later.
        mText[308] = "La bielle de direction";
        mText[309] = "La bielle de direction Delphi";
        // Brake pads come in A and B forms at 310 to 312 and 313 to 315, each as one plain and two
        // branded variants.
        mText[310] = "La plaquette de frein A";
        mText[311] = "La plaquette de frein Delphi A";
        mText[312] = "La plaquette de frein TRW A";
        mText[313] = "La plaquette de frein B";
        mText[314] = "La plaquette de frein Delphi B";
        mText[315] = "La plaquette sabot de frein TRW B";
        mText[316] = "La roue";
        mText[317] = "L'étrier de frein";
        mText[318] = "Le disque de frein";
        mText[319] = "Le disque de frein Delphi";
        mText[320] = "Le balancier (g.-av.)";
        mText[321] = "Le balancier Delphi (g.-av.)";
        mText[322] = "Le balancier (dr.-av.)";
        mText[323] = "Le balancier Delphi (dr.-av.)";
        mText[324] = "Le balancier (g.-ar.)";
        mText[325] = "Le balancier Delphi (g.-ar.)";
        mText[326] = "Le balancier (dr.-ar.)";
        mText[327] = "Le balancier Delphi (dr.-ar.)";
        mText[328] = "Le phare avant (gauche)";
        mText[329] = "Le phare avant (droit)";
        mText[330] = "Le phare arrière (gauche)";
        mText[331] = "Le phare arrière (droit)";
        mText[332] = "Le catalyseur";
        // Pipes and mufflers carry type letters and numbers in the name. Keys 339 to 343 add
        // further types after the A-1 to B set, so the keys do not follow type order.
        mText[333] = "Le tuyau type A-1";
        mText[334] = "Le tuyau type A-2";
        mText[335] = "Le tuyau type B";
        mText[336] = "Le pot d'échappement type A-1";
        mText[337] = "Le pot d'échappement type A-2";
        mText[338] = "Le pot d'échappement type B";
        mText[339] = "Le tuyau type A";
        mText[340] = "Le tuyau type C"; 
        mText[341] = "Le pot d'échappement type A";
        mText[342] = "Le tuyau type C-1";
        mText[343] = "Le tuyau type C-2";
        mText[344] = "La pompe à essence";
        mText[345] = "La pompe à essence Delphi";
        mText[346] = "L'accumulateur";
        mText[347] = "L'alternateur";
        mText[348] = "Le filtre à air";
        mText[349] = "Le filtre à air tuyau";
        mText[350] = "Les câbles (kit)";
        mText[351] = "Bobines d'allumage Delphi (kit )";
        mText[352] = "Le collecetuer";
        mText[353] = "La ceinture";
        mText[354] = "Le capot";
        mText[355] = "Les rouleaux (kit)";
        mText[356] = "Le démarreur";
        mText[357] = "La boîte";
        mText[358] = "Le débimètre";
        mText[359] = "Le débimètre Delphi";
        mText[360] = "La ceinture (2)";
        mText[361] = "Le refroidisseur";
        mText[362] = "Le tuyau turbo-1";
        mText[363] = "Le tuyau turbo-2";
        mText[364] = "Le turbocompresseur";
        mText[365] = "Le refroidissement turbo";
        mText[366] = "Le tuyau turbo-3";
        mText[367] = "L'ordinateur";
        mText[368] = "Le climatiseur";
        // Keys 369 to 379 are short click prompts for tutorial steps. The same wording appears
        // under more than one key, for example 369 and 376, so each step keeps its own key even
        // when the text repeats.
        mText[369] = "Clique sur la liste de travaux disponibles";
        mText[370] = "Clique sur le premier travail";
        mText[371] = "Clique sur le bouton de retour";
        mText[372] = "Clique sur le service";
        mText[373] = "Commence le diagnostic";
        mText[374] = "Clique sur le bouton de démontage";
        mText[375] = "Clique sur le bouton de pièces démontées";
        mText[376] = "Clique sur la liste de travaux disponibles";
        mText[377] = "Clique sur le magasin";
        mText[378] = "Clique sur le panneau supérieur";
        mText[379] = "Clique sur le bouton de démontage";
        // Keys 380 to 426 are the longer tutorial explanations. From 411 onward they cover each
        // minigame in turn: tyre changing and balancing, using a wrench, shaking parts to repair
        // them, cleaning the air conditioning, resetting the onboard computer and placing
        // tensioner rollers.
        mText[380] = "Bienvenue dans le jeu Car Mechanic Simulator 2016.";
        mText[381] = "Le panneau supérieur ce sont des informations sur l'argent gagné, le niveau du Joueur et les Coints gagnés.";
        mText[382] = "Ne perdons pas de temps, les premiers clients attendent déjà.";
        mText[383] = "Chosis le premier travail, lis ce que le client demande et accepte.";
        mText[384] = "La voiture est déjà au garage! Sélectionne-la pour commencer le service.";
        mText[385] = "Les pièces à la réparation ont été divisées en groupes: Phares, Vitres, Intérieur, Roues et Châssis.";
        mText[386] = "Pour accéder au groupe Intérieur tu dois d'abord ouvrir la porte.";
        mText[387] = "Maintenant sélectionne le tableau de bord.";
        mText[388] = "Tu accéderas au groupe Moteur en sélectionnant le capot de voiture.";
        mText[389] = "Pour passer au groupe Châssis sélectionne le châssis de la voiture.";
        mText[390] = "Dans cette voiture, il y a un problème avec les roues.";
        mText[391] = "Regardons l'informations sur la réparation en cours. On y voit des pièces cassées si elles ont déjà été diagnostiquées.";
        mText[392] = "Pour le moment, on ne sait pas quelle roue est cassée, on doit la trouver.";
        // The colour rule given here, red to replace, yellow to repair and green sound, matches
        // key 419, which again marks yellow as needing repair.
        mText[393] = "Cette roue exige l'échange puisqu'elle a la couleur rouge. La pièce fiable c'est la couleur verte et la pièce exigeant la réparation a la couleur jaune.";
        mText[394] = "Pour remplacer la roue il faut d'abord la retirer.";
        mText[395] = "Toutes les pièces démontées se trouvent dans un lieu.";
        mText[396] = "Ici, on peut échanger les pièces contre les pièces nouvelles ou les réparer. Seulement la pièce en bon état peut être installée de nouveau.";
        mText[397] = "Sélectionne la roue, échange-la contre une nouvelle et l'installe sur sa place.";
        mText[398] = "Choisis la roue du dépôt pour l'échanger.";
        mText[399] = "Maintenant on peut installer la pièce échangée sur sa place.";
        mText[400] = "Super! Pour cette réparation, sauf l'argent, tu obtiens les Points du Joueur.";
        mText[401] = "Pour les travaux suivants on pourra gagner un bonus supplémentaire pour la réalisation rapide de la réparation.";
        mText[402] = "N'oublie pas! Pour finir la réparation, il faut échanger ou réparer toutes les pièces cassées.";
        mText[403] = "Pendant le jeu tu peux réaliser en plus les Missions Spéciales.";
        // Keys 404 and 405 make the same statement with two different rewards, Coins and money,
        // matching the Coin and dollar offer pairs earlier.
        mText[404] = "Pour la réalisation de chaque Mission Spéciale tu obtiendras Coins qui facilitent le jeu.";
        mText[405] = "Pour la réalisation de chaque Mission Spéciale tu obtiendras l'argent.";
        mText[406] = "A chaque moment tu peux connaître les statistiques détailleuses de ta carrière.";
        mText[407] = "Tu peux acheter aux enchères les voitures d'occasion, les réparer et les vendre plus cher.";
        mText[408] = "A chaque moment tu peux remettre la voiture au parking et la reprendre en tel état comme elle était avant.";
        mText[409] = "Visite régulièrement notre magasin afin de développer tes capacités. En gagnant des Niveaux de Joueur plus élevés, tu débloquera la possiblité de réparer des nouvelles pièces, l'accès à modifier ton Garage et les licences pour des voitures nouvelles.";
        mText[410] = "C'est tout dont tu as besoin pour commencer ton aventure de mécanicien  automobile. Bonne chance!";
        mText[411] = "Nous allons réaliser la vulcanisation de la roue. Descends vers la jante et tourne à droite jusqu'à l'enlèvement du pneu.";
        mText[412] = "On doit mettre un nouveau pneu. On tourne dans la direction opposée.";
        mText[413] = "Remplis l'air. L'indicateur de pression doit s'arrêter sur le champs vert.";
        mText[414] = "La roue est sur l'équilibreuse. Descends vers le pneu et avance en bas pour que la roue commence à tourner.";
        mText[415] = "Parfois il faut utiliser les outils pour dévisser les pièces. Tu dois choisir une bonne taille et un bon genre de clé.";
        mText[416] = "Sélectionne la clé pour passer à l'armoire à outils.";
        mText[417] = "Prends la bonne clé du tiroir central ou supérieur.";
        mText[418] = "Super. Tu dévisses la vis en tournant la clé à gauche.";
        mText[419] = "Les pièces marquées en jaune exigent la réparation.";
        mText[420] = "Agite selon le modèle montré en poussant ou en battant par le doigt. Pendant la réparation, le niveau d'endommagement des pièces baisse.";
        mText[421] = "La climatisation est le lieu où les bactéries se multiplient. Pour les éliminer on prépare des produits spéciaux.";
        mText[422] = "On distingue deux sortes de bactéries et deux sortes de produits. N'oublie pas d'utliser le bon produit pour les bactéries.";
        mText[423] = "Parfois l'ordinateur de bord contient des erreurs. Tu dois les remettre à zéro en positionnant les paramètres corrects.";
        mText[424] = "Pour la remise à zéro maintiens le curseur pendant un temps à la hauteur du paramètre passant jusqu'au moment où la diode supérieure s'allume en vert.";
        mText[425] = "De temps en temps, en effectuant cette action, il faudra mettre les rouleaux de tendeurs aux bons endroits.";
        // Last key written; Prepare sets nothing above 426.
        mText[426] = "Pour placer le rouleau prends l'un d'eux et fais le passer à l'endroit où il devrait être attaché. N'oublie pas de placer tous les rouleaux.";
    }
}
