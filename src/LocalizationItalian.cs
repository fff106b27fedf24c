/// <summary>
/// Italian text table. Each text is stored in the shared mText array at a fixed index, and the
/// index is the only key tying a text to where it is shown. Renumbering an entry, or moving text to
/// a different index, changes which text appears there. The class keeps no state of its own. All
/// its work is writing into mText, which Prepare reaches statically.
/// </summary>
public class LocalizationItalian : Localization
{
	/// <summary>
	/// Constructing an instance fills no text at all, because the table is written only by the
	/// static Prepare. A new instance leaves mText as it was until Prepare runs.
	/// </summary>
	public LocalizationItalian ()
		: base ()
	{
	}
	
	public static void Prepare ()
	{
		// Сar Mechanic Simulator is a must for all car enthusiasts.
		mText [1] = "Car Mechanic Simulator è un gioco da non perdere per tutti i fan dei motori.";
		
		// See How Fascinating Mechanic’s Job Could be.
		mText [2] = "Vedi come può essere affascinante il lavoro di un meccanico.";
		
		// - make repairs and get experience
		mText [2] += "\n- fai le riparazioni e guadagna l’esperienza";
		// - buy licenses for repair of new cars
		mText [2] += "\n- compra le licenze sulle riparazioni delle macchine nuove";
		// - participate in auctions of different cars
		mText [2] += "\n- partecipa alle aste delle macchine usate";
		// - improve garage, equipment and tools
		mText [2] += "\n- migliora la tua officina, l’attrezzatura e gli strumenti";
		// - among the diversity of work choose the most exciting to you
		mText [2] += "\n- tra molte commissioni disponibili scegli quelle che ti interessano di più";
		// - replace and repair broken car parts
		mText [2] += "\n- sostituisci o ripara i pezzi rotti delle macchine";
		// - complete special missions and get win bonuses
		mText [2] += "\n- svolgi le missioni speciali e vinci i premi";
		// What You Will See in the Game:
		mText [2] += "\nTroverai nel gioco:";
		// - more than 7 cars
		mText [2] += "\n- 7 macchine di base";
		// - 2 different garages, 24 possibilities of their modernization
		mText [2] += "\n- 2 officine diverse e 24 possibilità per modernizzarle";
		// - more than 200 various spare parts
		mText [2] += "\n- più di 200 pezzi diversi";
		// - unlimitedly amount of jobs for completion
		mText [2] += "\n- una quantità illimitata di commissioni da completare";
		// - unlimitedly amount of special missions
		mText [2] += "\n- una quantità illimitata di missioni speciali";
		
		// car, mechanic, simulator, garage, gearhead, repair, fix
		mText [3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
		
		// Loading...
		mText [4] = "Caricamento...";
		
		// Rendering
		mText [5] = "Qualità della grafica";
		
		// Music
		mText [6] = "Musica";
		
		// Sounds
		mText [7] = "Suono";
		
		// Media
		mText [8] = "Media";
		
		// Publisher
		mText [9] = "Editore";
		
		// Team
		mText [10] = "Squadra";
		
		// Special Thanks to
		mText [11] = "Un ringraziamento speciale a";
		
		// Buy
		mText [12] = "Negozio";
		
		// «Car»
		mText [13] = "Service";
		
		// Tasks
		mText [14] = "Compiti";
		
		// Do you want to see an advertising video clip and get additional bonus?
		mText [15] = "Volete vedere un annuncio e ottenere un regalo supplementare?";
		
		// Congratulations!
		mText [16] = "Congratulazioni!";
		
		// Congratulations!\n You did the task!
		mText [17] = "Congratulazioni!\n Hai eseguito il compito!";
		
		// Congratulations!\nNew Player lvl: %v
		mText [18] = "Congratulazioni!\nNuovo livello del Giocatore: %v";
		
		// Congratulations, you've won the auction! Do you want to move the car into the garage?
		mText [19] = "Congratulazioni, hai vinto l'asta! Vuoi spostare la macchina nella officina?";
		
		// Congratulations!\nYou won the cup!
		mText [20] = "Congratulazioni!\nHai vinto la coppa!";
		
		// New Garage Level items available
		mText [21] = "Nuovi elementi del livello disponibili";
		
		// New Spare Parts available
		mText [22] = "Nuovi pezzi disponibili";
		
		// Fix %v times.
		mText [23] = "Fai %v service.";
		
		// Do you want to start the job?
		mText [24] = "Vuoi cominciare il service?";
		
		// Do you want to continue?
		mText [25] = "Vuoi continuare il service?";
		
		// Job:
		mText [26] = "Service:";
		
		// Spare parts:
		mText [27] = "Pezzi:";
		
		// Bonus
		mText [28] = "Bonus";
		
		// Time
		mText [29] = "Tempo";
		
		// Garage
		mText [30] = "Officina";
		
		// Total:
		mText [31] = "Totale:";
		
		// Bonus for Garage:
		mText [32] = "Bonus per l'officina:";
		
		// Extra Bonus for Garage:
		mText [33] = "Extra Bonus per l'officina:";
		
		// Player Level required:
		mText [34] = "Livello del Giocatore richiesto:";
		
		// Fixed!
		mText [35] = "Riparato!";
		
		// Install the first
		mText [36] = "Prima monta";
		
		// Uninstall first
		mText [37] = "Prima smonta";
		
		// Repair first
		mText [38] = "Prima sistema";
		
		// Replace first
		mText [39] = "Prima sostituisci";
		
		// Buy first
		mText [40] = "Prima compra";
		
		// Do you want to move the current car into the parking?
		mText [41] = "Vuoi portare la macchina al parcheggio?";
		
		// Do you want to fix this car?
		mText [42] = "Vuoi sistemare questa macchina?";
		
		// There is another car on this garage already. Do you want to move the current car into the parking and replace it with selected?
		mText [43] = "Nell'officina c'è già una macchina! Vuoi portarla al parcheggio e sostiuirla con quella scelta?";
		
		// Do you want to remove the car from this garage?
		mText [44] = "Vuoi rimuovere la macchina dall'officina?";
		
		// Are you sure you want to buy %v Coins?
		mText [45] = "Sei sicuro di voler comprare %v Coins?";
		
		// Are you sure you want to buy it with %v Coins?
		mText [46] = "Sei sicuro di voler comprarlo con %v Coins?";
		
		// Do you want to buy this car for %v Coins?
		mText [47] = "Vuoi comprare questa macchina con %v Coins?";
		
		// Not enough Coins! Do you want to buy some?
		mText [48] = "Mancano Coins! Vuoi comprarli?";
		
		// Lack of money!
		mText [49] = "Mancanza di denaro!";
		
		// Quick installation of all parts costs %v Coins. Do you want to do it?
		mText [50] = "Montaggio veloce di tutti i pezzi costa %v Coins. Vuoi farlo?";
		
		// Automatic vulcanization costs %v Coins. Do you want to do it?
		mText [51] = "Vulcanizzazione automatica costa %v Coins. Vuoi farla?";
		
		// Automatic cleaning costs %v Coins. Do you want to do it?
		mText [52] = "Pulizia automatica costa %v Coins. Vuoi farla?";
		
		// Automatic repairing costs %v Coins. Do you want to do it?
		mText [53] = "Riparazione automatica costa %v Coins. Vuoi farla?";
		
		// Automatic unscrewing costs %v Coins. Do you want to do it?
		mText [54] = "Il costo di svitamento automatico è %v Coins. Vuoi farlo?";
		
		// Do you want to reveal all hidden spare parts for this car for %v Coins?
		mText [55] = "Vuoi scoprire tutti i pezzi per il service nascosti con %v Coins?";
		
		// Quick installation of all parts costs $%v. Do you want to do it?
		mText [56] = "Montaggio veloce di tutti i pezzi costa $%v. Vuoi farlo?";
		
		// Automatic vulcanization costs $%v. Do you want to do it?
		mText [57] = "Vulcanizzazione automatica costa $%v. Vuoi farla?";
		
		// Automatic cleaning costs $%v. Do you want to do it?
		mText [58] = "Pulizia automatica costa $%v. Vuoi farla?";
		
		// Automatic repairing costs $%v. Do you want to do it?
		mText [59] = "Riparazione automatica costa $%v. Vuoi farla?";
		
		// Automatic unscrewing costs $%v. Do you want to do it?
		mText [60] = "Il costo di svitamento automatico è $%v. Vuoi farlo?";
		
		// Do you want to reveal all hidden spare parts for this car for $%v?
		mText [61] = "Vuoi scoprire tutti i pezzi per il service nascosti con $%v?";
		
		// Are you sure you want to buy it?
		mText [62] = "Sei sicuro di volerlo comprare ?";
		
		// Wrong keyset! Please, try another key.
		mText [63] = "Hai scelto una chiave sbagliata!";
		
		// Incorrect spare part! Please, try something else.
		mText [64] = "Hai scelto un pezzo sbagliato!";
		
		// You have not identified a broken spare parts yet.
		mText [65] = "Non hai ancora trovato nessun pezzo rotto.";
		
		// This spare part already uninstalled.
		mText [66] = "Il pezzo è già stato smontato.";
		
		// Your Parking is Empty
		mText [67] = "Il tuo parcheggio è vuoto";
		
		// Best Scores
		mText [68] = "Risultati migliori";
		
		// Reset
		mText [69] = "Ristabilire";
		
		// Tap anywhere to continue
		mText [70] = "Tocca dovunque per continuare";
		
		// Do you want to connect with Facebook to share your game results with your friends and invite them to the game?
		mText [71] = "Vuoi collegarti con Facebook per condividere i risultati e invitare gli amici a giocare?";
		
		// Do you want to disconnect from Facebook?
		mText [72] = "Vuoi scollegarti da Facebook?";
		
		// Do you want to connect with Google Play to compare your scores with others?
		mText [73] = "Vuoi collegarti con Google Play per paragonare i Tuoi risultati con gli altri?";
		
		// Do you want to disconnect from Google Play?
		mText [74] = "Vuoi scollegarti da Google Play?";
		
		// Do you want to connect with Game Center to compare your scores with others?
		mText [75] = "Vuoi collegarti con Game Center per paragonare i Tuoi risultati con gli altri?";
		
		// Do you want to disconnect from Game Center?
		mText [76] = "Vuoi scollegarti da Game Center?";
		
		// Do you want to permanently disable Ads in the game?
		mText [77] = "Vuoi completamente disattivare la pubblicità nel gioco?";
		
		// Do you want to reset all earlier bought products?
		mText [78] = "Vuoi ripristinare le cose comprate in precedenza?";
		
		// <color="#ff2828ff">%v</color> invites you to play this game!
		mText [79] = "Sto vi invita a giocare a questo gioco!";
		
		// Invite your friends to play this game!
		mText [80] = "Invita i tuoi amici al gioco!";
		
		// «Town Active»\nlicense
		mText [81] = "Licenza\nTown Active";
		
		// Buying «Town Active» license gives you the ability to repair that brand of car
		mText [82] = "Autorizza al service delle macchine tipo Town Active.";
		
		// «Grand Vision»\nlicense
		mText [83] = "Licenza\nGrand Vision";
		
		// Buying «Grand Vision» license gives you the ability to repair that brand of car
		mText [84] = "Autorizza al service delle macchine tipo Grand Vision.";
		
		// «City V3»\nlicense
		mText [85] = "Licenza\nCity V3";
		
		// Buying «City V3» license gives you the ability to repair that brand of car
		mText [86] = "Autorizza al service delle macchine tipo City V3.";
		
		// «Roadline TL»\nlicense
		mText [87] = "Licenza\nRoadline TL";
		
		// Buying «Roadline TL» license gives you the ability to repair that brand of car
		mText [88] = "Autorizza al service delle macchine tipo Roadline TL.";
		
		// «Stratos»\nlicense
		mText [89] = "Licenza\nStratos";
		
		// Buying «Stratos» license gives you the ability to repair that brand of car
		mText [90] = "Autorizza al service delle macchine tipo Stratos.";
		
		// «Family Style»\nlicense
		mText [91] = "Licenza \nFamily Style";
		
		// Buying «Family Style» license gives you the ability to repair that brand of car
		mText [92] = "Autorizza al service delle macchine tipo Family Style.";
		
		// «Sport Ranger»\nlicense
		mText [93] = "Licenza\nSport Ranger";
		
		// Buying «Sport Ranger» license gives you the ability to repair that brand of car
		mText [94] = "Autorizza al service delle macchine tipo Sport Ranger.";
		
		// «Mega Offroad»\nlicense
		mText [95] = "Licenza\nMega Offroad";
		
		// Buying «Mega Offroad» license gives you the ability to repair that brand of car
		mText [96] = "Autorizza al service delle macchine tipo Mega Offroad.";
		
		// Basic garage
		mText [97] = "Officina di base";
		
		// This is where you begin working as a Mechanic. Good luck to you!
		mText [98] = "Qui inizi la carriera da meccanico.\nIn bocca al lupo!";
		
		// Prestigious garage
		mText [99] = "Officina prestigiosa";
		
		// Your business is gaining momentum, so maybe more chic place could fit your needs?
		mText [100] = "Il business comincia a svilupparsi perciò ci vorrebbe un'officina più prestigiosa.";
		
		// Do you want to choose this garage?
		mText [101] = "Vuoi scegliere questa officina?";
		
		// Do you want to choose this kit?
		mText [102] = "Vuoi scegliere questa attrezzatura?";
		
		// Gate
		mText [103] = "Cancello";
		
		// Gate lvl %v.
		mText [104] = "Cancello livello %v.";
		
		// Floor
		mText [105] = "Pavimento";
		
		// Floor lvl %v.
		mText [106] = "Pavimento livello %v.";
		
		// Walls
		mText [107] = "Pareti";
		
		// Walls lvl %v.
		mText [108] = "Pareti livello %v.";
		
		// Roof
		mText [109] = "Soffitto";
		
		// Roof lvl %v.
		mText [110] = "Soffitto livello %v.";
		
		// Wardrobe
		mText [111] = "Armadi";
		
		// Wardrobe lvl %v.
		mText [112] = "Armadi livello %v.";
		
		// Ventilation
		mText [113] = "Ventilazione";
		
		// Ventilation lvl %v.
		mText [114] = "Ventilazione livello %v.";
		
		// Basic Toolset
		mText [115] = "Il pacchetto degli attrezzi di base";
		
		// Without them it's impossible to fix up anything.
		mText [116] = "Senza loro è impossibile sistemare anche le cose più semplici.";
		
		// Semiprofessional tool set
		mText [117] = "Attrezzi semiprofessionali";
		
		// Now no repair will be a problem.
		mText [118] = "Ora nessuna riparazione sarà un problema.";
		
		// Professional tool set
		mText [119] = "Attrezzi professionali";
		
		// Such equipment in hands of the professional becomes a real magic wand.
		mText [120] = "Attrezzi del genere nelle mani di un professionista riescono a fare i miracoli.";
		
		// Do you want to choose this tool set?
		mText [121] = "Vuoi scegliere questi attrezzi?";
		
		// Basic Vulcanizer
		mText [122] = "Vulcanizzazione di base";
		
		// Repair and tyre change is basic for every garage.
		mText [123] = "Riparazione e cambio delle gomme è la base di ogni officina.";
		
		// Semiprofessional Vulcanizer
		mText [124] = "Vulcanizzazione semiprofessionale";
		
		// Much faster and the same effective as before. (Tyre change time is %v% faster)
		mText [125] = "Molto più veloce e l'effetto buono come prima. Bonus: cambio delle gomme 20% più veloce.";
		
		// Professional Vulcanizer
		mText [126] = "Vulcanizzazione professionale";
		
		// Time is money. Fast, effective and with minimal efforts. (Automatic wheel balancing)
		mText [127] = "Il tempo è denaro. Veloce, efficace e senza un particolare sforzo. Bonus: equilibratura automatica.";
		
		// Do you want to choose this vulcanizer?
		mText [128] = "Vuoi scegliere questa vulcanizzazione?";
		
		// Total Score
		mText [129] = "Punteggio totale";
		
		// Garage Level
		mText [130] = "Rango dell'officina";
		
		// Completed Tasks
		mText [131] = "Quantità dei compiti svolti";
		
		// Repairs Made
		mText [132] = "Quantità di tutti i service compiuti";
		
		// Fast Repairs Made
		mText [133] = "Quantità dei service veloci e urgenti";
		
		// Town Active Cars Fixed
		mText [134] = "Quantità dei service alla macchina Town Active compiuti";
		
		// Grand Vision Cars Fixed
		mText [135] = "Quantità dei service alla macchina Grand Vision compiuti";
		
		// City Cars Cars Fixed
		mText [136] = "Quantità dei service alla macchina City V3 compiuti";
		
		// Roadline TL Cars Fixed
		mText [137] = "Quantità dei service alla macchina Roadline TL compiuti";
		
		// Stratos Cars Fixed
		mText [138] = "Quantità dei service alla macchina Stratos compiuti";
		
		// Family Style Cars Fixed
		mText [139] = "Quantità dei service alla macchina Family Style compiuti";
		
		// Sport Ranger Cars Fixed
		mText [140] = "Quantità dei service alla macchina Sport Ranger compiuti";
		
		// Mega Offroad Cars Fixed
		mText [141] = "Quantità dei service alla macchina Mega Offroad compiuti";
		
		// Auctions Won
		mText [142] = "Quantità delle aste vinte";
		
		// Money Earned
		mText [143] = "Soldi guadagnati";
		
		// Coins Earned
		mText [144] = "Coins raccolti";
		
		// Game Points Earned
		mText [145] = "Quantità dei Punti Gioco raccolti";
		
		// Spare Parts Repaired
		mText [146] = "Quantità di pezzi riparati";
		
		// Spare Parts Replaced
		mText [147] = "Quantità di pezzi sostituiti";
		
		// Times Vulcanized
		mText [148] = "Quantità di vulcanizzazioni effettuate";
		
		// Electronic Repairs Made
		mText [149] = "Quantità delle riparazioni del computer svolte";
		
		// Cooler Repairs Made
		mText [150] = "Quantità delle riparazioni dell'aria condizionata svolte";
		
		// Cylinder Head Repairs Made
		mText [151] = "Quantità delle riparazioni dei cilindri svolte";
		
		// You have won a bonus
		mText [152] = "Hai vinto un premio!";
		
		// Big Spender
		mText [153] = "Pezzo Grosso";
		
		// Awarded for buying all items in shop.
		mText [154] = "Per l'acquisto di tutti gli elementi nelle officine.";
		
		// All items in shop bought.
		mText [155] = "Tutti gli elementi nelle officine comprati.";
		
		// Perfectionist
		mText [156] = "Perfezionista";
		
		// Awarded for completing 100 tasks.
		mText [157] = "Per esecuzione di 100 compiti.";
		
		// 100 tasks completed.
		mText [158] = "100 compiti eseguiti.";
		
		// Successful Man
		mText [159] = "Uomo di successo";
		
		// For that earned money $1.000.000.
		mText [160] = "Per un guadagno di $1.000.000.";
		
		// $1.000.000 earned.
		mText [161] = "$1.000.000 guadagnati.";
		
		// Persistent Collector
		mText [162] = "Collezionista Tenace";
		
		// Awarded for buying 5.000 Coins
		mText [163] = "Per l'acquisto di 5.000 Coins.";
		
		// 5.000 Coins Bought.
		mText [164] = " 5.000 Coins acquistati.";
		
		// Workaholic
		mText [165] = "Titano del lavoro";
		
		// Awarded for buying 10.000 Game Points.
		mText [166] = "Per l'acquisto di 10.000 Punti Gioco.";
		
		// 10.000 Game Points bought.
		mText [167] = "10.000 punti gioco acquistati.";
		
		// Service Master
		mText [168] = "Master del Service";
		
		// Awarded for completing 500 repairs.
		mText [169] = "Per esecuzione di 500 service.";
		
		// 500 Repairs Completed.
		mText [170] = "500 service eseguiti.";
		
		// Town Active Expert
		mText [171] = "Expert Town Active";
		
		// Awarded for completing 100 repairs of Town Active brand car.
		mText [172] = "Per esecuzione di 100 service della macchina Town Active.";
		
		// 100 Town Active Cars Fixed.
		mText [173] = "100 service della macchina Town Active compiuti.";
		
		// Grand Vision Expert
		mText [174] = "Expert Grand Vision";
		
		// Awarded for completing 100 repairs of Grand Vision brand car.
		mText [175] = "Per esecuzione di 100 service della macchina Grand Vision.";
		
		// 100 Grand Vision Cars Fixed.
		mText [176] = "100 service della macchina Grand Vision compiuti.";
		
		// City Cars Expert
		mText [177] = "Experti City V3";
		
		// Awarded for completing 100 repairs of City Car brand car.
		mText [178] = "Per esecuzione di 100 service della macchina City V3.";
		
		// 100 City Cars Fixed.
		mText [179] = "100 service della macchina City V3 compiuti.";
		
		// Roadline TL Expert
		mText [180] = "Experto Roadline TL";
		
		// Awarded for completing 100 repairs of Roadline TL brand car.
		mText [181] = "Per esecuzione di 100 service della macchina Roadline TL.";
		
		// 100 Roadline TL Cars Fixed.
		mText [182] = "100 service della macchina Roadline TL compiuti.";
		
		// Stratos Expert
		mText [183] = "Expert Stratos";
		
		// Awarded for completing 100 repairs of Stratos brand car.
		mText [184] = "Per esecuzione di 100 service della macchina Stratos.";
		
		// 100 Stratos Cars Fixed.
		mText [185] = "100 service della macchina Stratos compiuti.";
		
		// Family Style Expert
		mText [186] = "Expert Family Style";
		
		// Awarded for completing 100 repairs of Family Style brand car.
		mText [187] = "Per esecuzione di 100 service della macchina Family Style.";
		
		// 100 Family Style Cars Fixed.
		mText [188] = "100 service della macchina Family Style compiuti.";
		
		// Sport Ranger Expert
		mText [189] = "Expert Sport Ranger";
		
		// Awarded for completing 100 repairs of Sport Ranger brand car.
		mText [190] = "Per esecuzione di 100 service della macchina Sport Ranger.";
		
		// 100 Sport Ranger Cars Fixed.
		mText [191] = "100 service della macchina Sport ranger compiuti.";
		
		// Mega Offroad Expert
		mText [192] = "Expert Mega Offroad";
		
		// Awarded for completing 100 repairs of Mega Offroad brand car.
		mText [193] = "Per esecuzione di 100 service della macchina Mega Offroad.";
		
		// 100 Mega Offroad Cars Fixed.
		mText [194] = "100 service della macchina Mega Offroad compiuti.";
		
		// Tough Player
		mText [195] = "Giocatore Duro";
		
		// Awarded for winning 100 auctions.
		mText [196] = "Per la vincita di 100 aste.";
		
		// 100 Auctions Won.
		mText [197] = "100 aste vinte.";
		
		// Terminator
		mText [198] = "Terminator";
		
		// Awarded for completing 2.000 spare parts replacements.
		mText [199] = "Per esecuzione di 2.000 sostituzioni dei pezzi.";
		
		// 2.000 Spare Parts Replaced.
		mText [200] = "2.000 sostituzioni dei pezzi compiuti.";
		
		// Handyman
		mText [201] = "Tuttofare";
		
		// Awarded for completing 500 spare parts repairs.
		mText [202] = "Per esecuzione di 500 riparazioni dei pezzi.";
		
		// 500 Spare Parts Fixed.
		mText [203] = "500 riparazioni dei pezzi compiute.";
		
		// Vulcanization Technician
		mText [204] = "Vulcanizzatore";
		
		// Awarded for completing 50 vulcanizations.
		mText [205] = "Per esecuzione di 50 vulcanizzazioni.";
		
		// 50 Times vulcanized.
		mText [206] = "50 vulcanizzazioni compiute.";
		
		// Human Computer
		mText [207] = "Uomo-computer";
		
		// Awarded for completing 50 electronic repairs.
		mText [208] = "Per esecuzione di 50 riparazioni del computer.";
		
		// 50 Electronic Repairs Made.
		mText [209] = "50 riparazioni del computer compiute.";
		
		// Cleanest
		mText [210] = "Pulitissimo";
		
		// Awarded for completing 50 cooler repairs.
		mText [211] = "Per esecuzione di 50 riparazioni dell'aria condizionata.";
		
		// 50 Cooler Repairs Made.
		mText [212] = "50 riparazioni dell'aria condizionata compiute.";
		
		// Specialist
		mText [213] = "Specialista";
		
		// Awarded for completing 50 cylinder head repairs.
		mText [214] = "Per esecuzione di 50 riparazioni dei cilindri.";
		
		// 50 Cylinder Head Repairs Made.
		mText [215] = "50 riparazioni dei cilindri compiute.";
		
		// %v Coins
		mText [216] = "%v Coins";
		
		// Buy %v Coins.
		mText [217] = "Compra %v Coins.";
		
		// Ads Disabling.
		mText [218] = "Disattivazione pubblicità";
		
		// Disabling ads in the game.
		mText [219] = "Disattivazione pubblicità nel gioco.";
		
		// I have problems with turning on engine.
		mText [220] = "Ho un problema con l'acensione del motore.";
		
		// Engine doesn’t start immediately.
		mText [221] = "Il motore non parte mai subito.";
		
		// You need to turn the key several times before the engine will start.
		mText [222] = "Accendo parecchie volte prima che il motore cominci a funzionare.";
		
		// It takes me several attempts before I will be able to turn engine on.
		mText [223] = "Ho bisogno di qualche tentativo prima di riuscire ad accendere il motore.";
		
		// I can hear some crackling when I start the engine.
		mText [224] = "Sento gli scatti quando parto.";
		
		// I turn key in ignition switch, the dashboard illumination becomes on - but that's all.
		mText [225] = "Accendo il motore, si spengono le spie e tutto qua.";
		
		// Engine doesn’t work stable at low speeds.
		mText [226] = "Il motore ai giri bassi non lavora in modo costante.";
		
		// Engine starts to lag when I try to accelerate.
		mText [227] = "Quando accellero il lavoro del motore si interrompe.";
		
		// There is a constant screech on the front of my car when I brake.
		mText [228] = "Durante la frenata si sente un forte stridio nella parte frontale della macchina.";
		
		// My car pulls to the right while driving.
		mText [229] = "Mentre si guida, la macchina tira a destra.";
		
		// It squeaks at the rear of my car when I brake, especially when the road is capricious.
		mText [230] = "Si sentono gli stridii nella parte posteriore della macchina, soprattutto durante la frenata.";
		
		// My car pulls to the left while driving.
		mText [231] = "Mentre si guida, la macchina tira a sinistra.";
		
		// My brakes don’t work good anymore.
		mText [232] = "I freni non funzionano bene.";
		
		// Long way now to brake.
		mText [233] = "La distanza di frenata è diventata molto più lunga.";
		
		// Steering is stuck when I take a corner.
		mText [234] = "Non riesco a mantenere la linea di guida in curve.";
		
		// There are vibrations while driving, especially when my car works in idle mode.
		mText [235] = "Lo sterzo vibra durante la guida.";
		
		// Smell of burning dry clutch odor is clearly noticeable in cabin while driving, even with the windows closed.
		mText [236] = "Nonostante i finestrini siano chiusi, si sente l'odore del fumo.";
		
		// Burning dry clutch odor is clearly noticeable in cabin while driving.
		mText [237] = "L'odore di fumo è chiaramente percepibile all'interno della macchina.";
		
		// I hear a suspicious creaking at the car body while driving at poor road.
		mText [238] = "Appena c'è un po di strada dissestata, qualcosa comincia a fare rumore nel telaio.";
		
		// I present a strong noise from muffler when it comes to a terrible road.
		mText [239] = "Sulla strada molto dissestata sento un rumore forte nella parte posteriore.";
		
		// There is a lot of noise when I drive.
		mText [240] = "Durante la guida, la macchina è diventata molto rumorosa.";
		
		// It howls a lot when I drive.
		mText [241] = "La macchina è molto rumorosa.";
		
		// There are vibrations in the car through shell.
		mText [242] = "Sento delle vibrazioni nel telaio.";
		
		// There is terrible background noise constantly present through shell.
		mText [243] = "Sento i rumori nel telaio in continuazione.";
		
		// Something happened with my windshield.
		mText [244] = "Qualcosa ha danneggiato il parabrezza.";
		
		// I need to replace my back glass.
		mText [245] = "Devo cambiare il finestrino posteriore.";
		
		// Something happened with my left side window.
		mText [246] = "Il finestrino sulla sinistra è danneggiato.";
		
		// I need to replace my side right window.
		mText [247] = "Devo cambiare il finestrino sulla destra.";
		
		// I have problems with front headlights, they don’t always work.
		mText [248] = "I fari anteriori non sempre si accendono.";
		
		// My rear lights don’t work.
		mText [249] = "I fari posteriori non funzionano.";
		
		// My front right headlight is broken.
		mText [250] = "Il faro anteriore destro è danneggiato.";
		
		// My rear left headlight is broken.
		mText [251] = "Il faro posteriore sinistro non funziona.";
		
		// I feel ugly smell from my cooler when air conditioner is activated.
		mText [252] = "Si sente un'odore cattivo dall'aria condizionata.";
		
		// I have problems with my air conditioner.
		mText [253] = "L'aria condizionata non funziona bene.";
		
		// Control panel LCD-screen is glaring.
		mText [254] = "I simboli nel pannello dello schermo sono illeggibili.";
		
		// Control panel LCD-screen is periodically turned off.
		mText [255] = "Lo schermo del pannello di controllo ogni tanto si spegne.";
		
		// I’d like to replace broken parts with premium things.
		mText [256] = "Vorrei sostituire le parti rotte con le parti premium.";
		
		// Value
		mText [257] = "Valore";
		
		// Price
		mText [258] = "Prezzo";
		
		// Profit
		mText [259] = "Guadagno";
		
		// Costs
		mText [260] = "Costi";
		
		// Sold
		mText [261] = "Vendita";
		
		// Repair Task: Fix %v times
		mText [262] = "Esegui la riparazione %v volte";
		
		// Repair Task: Fix %v times during %v
		mText [263] = "Esegui la riparazione %v volte nel tempo indicato";
		
		// Repair Task: Replace %v Broken Spare Parts
		mText [264] = "Sostituisci i pezzi rotti %v volte";
		
		// Repair Task: Repair %v Broken Spare Parts.
		mText [265] = "Ripara i pezzi %v volte";
		
		// Repair Task: Replace %v Broken Engine Parts.
		mText [266] = "Sostituisci i pezzi rotti del motore %v volte";
		
		// Repair Task: Replace %v Broken Chassis Parts.
		mText [267] = "Sostituisci i pezzi rotti del telaio %v volte";
		
		// Repair Task: Replace %v Broken Wheel Spare Parts.
		mText [268] = "Sostituisci i pezzi rotti delle ruote %v volte";
		
		// Repair Task: Repair %v Broken Engine Spare Parts
		mText [269] = "Ripara i pezzi del motore %v volte";
		
		// Repair Task: Repair %v Broken Chassis Parts.
		mText [270] = "Ripara i pezzi del telaio %v volte";
		
		// Repair Task: Repair %v Broken Wheel Spare Parts
		mText [271] = "Ripara i pezzi delle ruote %v volte";
		
		// objective: Earn $%v
		mText [272] = "Guadagna $%v";
		
		// objective: Buy %v spare parts
		mText [273] = "Compra %v pezzi";
		
		// objective: Diagnostic %v spare parts
		mText [274] = "Diagnosi di %v pezzi";
		
		// objective: Earn %v Game Points
		mText [275] = "Guadagna %v punti gioco";
		
		// objective: Earn %v Garage Points
		mText [276] = "Guadagna %v punti dell'officina";
		
		// objective: Vulcanize your cars %v times
		mText [277] = "Esegui la vulcanizzazione %v volte";
		
		// objective: Replace %v broken windows
		mText [278] = "Sostituisci i finestrini rotti %v volte";
		
		// objective: Replace %v broken headlights
		mText [279] = "Sostituisci i fari rotti %v volte";
		
		// objective: Repair your car's electronic
		mText [280] = "Ripara il computer di bordo";
		
		// objective: Repair %v broken headlights
		mText [281] = "Ripara i fari rotti %v volte";
		
		// objective: Earn %v Player level
		mText [282] = "Guadagna %v Livello Giocatore";
		
		// objective: Earn %v Garage level
		mText [283] = "Guadagna %v Livello Officina";
		
		// objective: Buy Grand Vision License
		mText [284] = "Compra Licenza Grand Vision";
		
		// objective: Buy City V3 License
		mText [285] = "Compra Licenza City V3";
		
		// objective: Buy Roadline TL License
		mText [286] = "Compra Licenza Roadline TL";
		
		// objective: Buy Stratos License
		mText [287] = "Compra Licenza Stratos";
		
		// objective: Buy Family Style License
		mText [288] = "Compra Licenza Family Style";
		
		// objective: Buy Sport Ranger License
		mText [289] = "Compra Licenza Sport Ranger";
		
		// objective: Buy Mega Offroad License
		mText [290] = "Compra Licenza Mega Offroad";
		
		// objective: Buy Semiprofessional Tool Set
		mText [291] = "Compra Attrezzi semiprofessionali";
		
		// objective: Buy Professional Tool Set
		mText [292] = "Compra Atrezzi professionali";
		
		// objective: Buy Semiprofessional vulcanizer
		mText [293] = "Compra Vulcanizzazione semiprofessionale";
		
		// objective: Buy Professional Vulcanizer
		mText [294] = "Compra Vulcanizzazione professionale";
		
		// objective: Buy Prestigious Garage
		mText [295] = "Compra Officina prestigiosa";
		
		// objective: Buy Professional Garage
		mText [296] = "Compra Officina professionale";
		
		// objective: Buy Specialized Garage
		mText [297] = "Compra Officina specializzata";
		
		// Front Left Window
		mText [298] = "Finestrino (s.-ant.)";

		// Middle Left Window
		mText [299] = "Finestrino (s.-mezz.)";

		// Rear Left Window
		mText [300] = "Finestrino (s.-post.)";

		// Front Right Window
		mText [301] = "Finestrino (d.-ant.)";

		// Middle Right Window
		mText [302] = "Finestrino (d.-mezz.)";

		// Rear Right Window
		mText [303] = "Finestrino (d.-post.)";

		// Back Window
		mText [304] = "Finestrino posteriore";

		// Front Window
		mText [305] = "Finestrino anteriore";

		// Left Small Window
		mText [306] = "Finestrino piccolo (s-mezz.)";

		// Right Small Window
		mText [307] = "Finestrino piccolo (d.-mezz.)";

		// Steering mechanism
		mText [308] = "Dispositivo di sterzo";

		// Delphi Steering mechanism
		mText [309] = "Dispositivo di sterzo Delphi";

		// Brake Pads A
		mText [310] = "Pasticche A";

		// Delphi Brake Pads A
		mText [311] = "Pasticche Delphi A";

		// TRW Brake Pads A
		mText [312] = "Pasticche TRW A";

		// Brake Pads B
		mText [313] = "Pasticche B";

		// Delphi Brake Pads B
		mText [314] = "Pasticche Delphi B";

		// TRW Brake Pads B
		mText [315] = "Pasticche TRW B";

		// Wheel
		mText [316] = "Ruota";

		// Brake Caliper
		mText [317] = "Pinza del freno";

		// Brake Disc
		mText [318] = "Disco del freno";

		// Delphi Brake Disc
		mText [319] = "Disco del freno Delphi";

		// Left Front Suspension Arm
		mText [320] = "Braccio della sospensione (s-ant.)";

		// Delphi Left Front Suspension Arm
		mText [321] = "Braccio della sospensione Delphi (s.-ant.)";

		// Right Front Suspension Arm
		mText [322] = "Braccio della sospensione (d.-ant.)";

		// Delphi Right Front Suspension Arm
		mText [323] = "Braccio della sospensione Delphi (d.-ant.)";

		// Left Rear Suspension Arm
		mText [324] = "Braccio della sospensione (s.-post.)";

		// Delphi Left Rear Suspension Arm
		mText [325] = "Braccio della sospensione Delphi (s.- post.)";

		// Right Rear Suspension Arm
		mText [326] = "Braccio della sospensione (d.-post.)";

		// Delphi Right Rear Suspension Arm
		mText [327] = "Braccio della sospensione Delphi (d.-post.)";

		// Left Headlight
		mText [328] = "Faro anteriore (sinistro)";

		// Right Headlight
		mText [329] = "Fare anteriore (destro)";

		// Left Tail Light
		mText [330] = "Fare posteriore (sinistro)";

		// Right Tail Light
		mText [331] = "Fare posteriore (destro)";

		// Catalytic Converter
		mText [332] = "Catalizzatore";

		// Pipe Kind-A1
		mText [333] = "Tubo tipo A-1";

		// Pipe Kind-A2
		mText [334] = "Tubo tipo A-2";

		// Pipe Kind-B
		mText [335] = "Tubo tipo B";

		// Muffler Kind-A1
		mText [336] = "Silenziatore tipo A-1";

		// Muffler Kind-A2
		mText [337] = "Silenziatore tipo A-2";

		// Muffler Kind-B
		mText [338] = "Silenziatore tipo B";

		// Pipe Kind-A
		mText [339] = "Tubo tipo A";

		// Pipe Kind-C
		mText [340] = "Tubo tipo C";

		// Muffler Kind-A
		mText [341] = "Silenziatore tipo A";

		// Pipe Kind-C1
		mText [342] = "Tubo tipo C-1";

		// Pipe Kind-C2
		mText [343] = "Tubo tipo C-2";

		// Fuel Pump
		mText [344] = "Pompa del carburante";

		// Fuel Pump Delphi
		mText [345] = "Pompa del carburante Delphi";

		// Battery
		mText [346] = "Batteria";

		// Alternator
		mText [347] = "Alternatore";

		// Air Filter
		mText [348] = "Filtro dell'aria";

		// Air Filter Hose
		mText [349] = "Filtro dell'aria tubo";

		// Wires (set)
		mText [350] = "Cavi (set)";

		// Delphi ignition coil (set)
		mText [351] = "Bobine di acensione Delphi (set)";

		// Manifold
		mText [352] = "Collettore";

		// Belt
		mText [353] = "Cinghia";

		// Cover
		mText [354] = "Coperchio";

		// Rollers (set)
		mText [355] = "Rulli (set)";

		// Starter
		mText [356] = "Avviatore";

		// Gearbox
		mText [357] = "Cambio";

		// Mass airflow meter
		mText [358] = "Flussometro";

		// Delphi Mass airflow meter
		mText [359] = "Flussometro Delphi";

		// Belt (2)
		mText [360] = "Cinghia (2)";

		// Radiator
		mText [361] = "Radiatore";

		// Turbine Hose #1
		mText [362] = "Tubo turbo-1";

		// Turbine Hose #2
		mText [363] = "Tubo turbo-2";

		// Turbocharger
		mText [364] = "Turbocompressore";

		// Turbo Cooling
		mText [365] = "Raffreddamento turbo";

		// Turbine Hose #3
		mText [366] = "Tubo turbo-3";

		// Electronic
		mText [367] = "Computer";

		// Air Conditioner
		mText [368] = "Condizionatore d'aria";

		// At first you should choose available jobs list.
		mText [369] = "Clicca sulla lista delle commissioni disponibili";

		// Let's see the first job.
		mText [370] = "Clicca sulla prima commissione";

		// So that you remember, when the mouse button is pressed - the item is disabled.
		mText [371] = "Clicca il pulsante del ritorno";

		// Let's go to repair.
		mText [372] = "Clicca il pulsante del service";

		// Good! Now start the diagnosis.
		mText [373] = "Inizia la diagnosi";

		// But before the replacement - it must be removed.
		mText [374] = "Clicca il pulsante di smontaggio";

		// To access the removed part - click on the folder "Removed".
		mText [375] = "Clicca il pulsante pezzi smontati";

		// Next steps.
		mText [376] = "Clicca sulla lista dei compiti disponibili";

		// Take new parts at the shop.
		mText [377] = "Clicca sul negozio";

		// And return home.
		mText [378] = "Clicca sul pannello in alto";

		// When you replace the item - do not forget to put it back in place.
		mText [379] = "Clicca il pulsante di montaggio";

		// Welcome to Car Mechanic Simulator 2016.
		mText [380] = "Benvenuto nel gioco Car Mechanic Simulator 2016.";

		// In the upper panel - the information about the money, the level of the player and the money you can spend Coins.
		mText [381] = "Il pannello in alto mostra le informazioni sui soldi guadagnati, Livello Giocatore e Coin raccolti.";

		// But do not rush - our first Customers are already waiting for your help.
		mText [382] = "Non perdiamo tempo, i primi Clienti stanno già aspettando.";

		// Select the first job, read the client's request, and after starting work - go to the garage with the car.
		mText [383] = "Scegli la prima commissione, leggi cosa chiede il cliente e comincia il service.";

		// The car is already in the garage, just press on it - and the repair begins.
		mText [384] = "La macchina è già in officina. Selezionala per cominciare il service.";

		// Spare parts are divided into groups: Headlights, Windows, Interior, Wheels, Engine parts, Chassis parts.
		mText [385] = "I pezzi da riparare sono stati divisi in gruppi: Fari, Finestrini, Interno, Ruote, Motore, Telaio.";

		// To access the interior - press the door handle.
		mText [386] = "Per raggiungere il gruppo Interno, devi prima aprire la porta.";

		// And now select the dashboard.
		mText [387] = "Adesso seleziona il cruscotto.";

		// To access the engine parts, we will have to press the hood release handle.
		mText [388] = "Per raggiungere il gruppo Motore, devi selezionare il cofano.";

		// To access chassis we need to select the body of the car.
		mText [389] = "Per passare al gruppo Telaio devi selezionare il telaio della macchina.";

		// There is a problem with wheels on this car.
		mText [390] = "C'è un problema con le ruote in questa macchina.";

		// Let's see what we know about this repair. We can see that some of the spare parts are indeed broken.
		mText [391] = "Vediamo le informazioni sul service in corso. Si vedono i pezzi rotti se sono già stati diagnosticati.";

		// Right now we don’t know which of the wheels is broken. Let's find out.
		mText [392] = "Per ora non si sa quale ruota è rotta. Dobbiamo trovarla.";

		// We must change this wheel because it’s color is red. The green things are good, the yellow require repair.
		mText [393] = "La ruota deve essere sostituita, perché è rossa. Il pezzo funzionante è verde, invece quello che richiede la riparazione è giallo.";

		// We’ll have to remove the old wheel.
		mText [394] = "Per sostituire la ruota, bisogna prima toglierla.";

		// All uninstalled spare parts are on the same place.
		mText [395] = "Tutti i pezzi smontati si trovano in un posto.";

		// Here you can either repair the broken wheel or replace it with a new one. Only a good spare part can be installed.
		mText [396] = "Qui possiamo sostituire i pezzi rotti con pezzi nuovi o ripararli. Solo un pezzo funzionante può essere rimontato.";

		// Select wheels (left front)
		mText [397] = "Seleziona la ruota e sostituiscila con una nuova.";

		// Select a wheel from inventory now
		mText [398] = "Scegli la ruota dal magazzino per sostituirla.";

		// Now replace the replaced part into place!
		mText [399] = "Adesso puoi mettere il pezzo sostituito al suo posto.";

		// Great. For this work you should receive payment. Additionally, you will collect game points.
		mText [400] = "Benissimo! Per questa riparazione, oltre al denaro guadagni anche Punti Gioco.";

		// In many jobs there is bonus, for example - for fast repairs.
		mText [401] = "Nelle prossime commissioni, per una riparazione veloce potrai vincere extra bonus.";

		// Before you finish the work - check that the repair is over.
		mText [402] = "Ricorda! Per concludere la riparazione bisogna sostituire o riparare tutti i pezzi rotti.";

		// While playing - you have the opportunity to fulfill special missions.
		mText [403] = "Durante il gioco puoi anche eseguire Missioni Speciali.";

		// For the accomplished special mission you will earn some Coins.
		mText [404] = "Per ogni Missione Speciale conclusa guadagnerai Coins che ti aiutano nel gioco.";

		// For others - you win prize.
		mText [405] = "Per ogni Missione Speciale conclusa guadagnerai al denaro.";

		// Detailed statistics of your activity is available at any time.
		mText [406] = "In ogni momento puoi vedere le statistiche dettagliate della tua carriera.";

		// You can also buy old cars at the auction, fix them and resell at a higher price.
		mText [407] = "Puoi anche comprare le macchine usate nelle aste, riparale e poi rivendile ad un prezzo più alto.";

		// You can always move out the car and come back to the diagnosis you paused.
		mText [408] = "In ogni momento puoi portaree la macchina al parcheggio e poi riprenderla nello stesso stato in cui è stata parcheggiata.";

		// Regularly check the store to buy new items and increase your opportunities. Passing the player’s level we unlock the opportunity to repair spare parts,
		// as well as let you access to the shop to buy upgrades and additional licenses for newer car brands.
		mText [409] = "Controlla regolarmente il Negozio per sviluppare le tue possibilità. Ottenendo più alti Livelli del Giocatore, sbloccherai la possibilità della riparazione delle nuove parti, l'accesso all'acquisto  dei miglioramenti dell'officina e le\u00A0 licenze per le macchine successive.";

		// This is all you need to know to start your adventure as a mechanic. Good luck to you!
		mText [410] = "Questo è tutto il necessario per iniziare un'avventura come mecccanico. In bocca al lupo!";

		// Let's try vulcanization for tire change.
		mText [411] = "Adesso eseguiamo la vulcanizzazione della ruota. Seleziona il cerchio e gira a destra finché la gomma non sarà tolta.";

		// We need to replace outdated tyre with a new one. Turn the wheel rim clockwise.
		mText [412] = "Dobbiamo mettere una gomma nuova. Giriamo nel senso contrario.";

		// Compensate the pressure with compressor. Pressure gauge is clean needs to come to a stop at the green band.
		mText [413] = "Compensa l'aria. Indicatore della pressione deve fermarsi nella zona verde.";

		// The tire is on the balancer. Grab the tire and stretch down to start turning.
		mText [414] = "La ruota è sull'equilibratore. Seleziona la gomma e tira giù per far girare la ruota.";

		// Sometimes, in order to remove something, you need special tools. Select the keys that match the type and size used in the nut.
		mText [415] = "Ogni tanto per svitare i pezzi bisogna usare gli atrezzi. Devi scegliere la chiave nella tipologia e misura giusta.";

		// You can access it via enlarging the rear shelf. You can select the one from the top drawer, or from the middle.
		mText [416] = "Per passare all'armadio con gli attrezzi, seleziona la chiave.";

		// Pull out one and click on the key to access the nut.
		mText [417] = "Dal casetto in alto o nel mezzo, tira fuori una chiave giusta.";

		// Great, turn the torque wrench counterclockwise to unscrew nut.
		mText [418] = "Benissimo. Per svitare il bullone devi girare la chiave verso sinistra.";

		// We see that the part we need should be repaired, as it is yellow.
		mText [419] = "I pezzi indicati come gialli devono essere riparati.";

		// Move it round the robot, either dragging or clicking your finger. To repair it you need to move until the patterns match. During repair spare parts state improves.
		mText [420] = "Muovi secondo la formula indicata, spostando o colpendo con il dito. Durante la riparazione, il livello di danneggiamento del pezzo migliora.";

		// Turns out there are bacterias in the cooler. To remove them you need to use proper cleaner.
		mText [421] = "Nell'aria condizionata i batteri si sviluppano velocemente. Per eliminarli devi usare i prodotti speciali.";

		// In our game you can meet two types of bacteria, to eradicate them you need to apply the accordingly properly
		mText [422] = "Si individuano due tipi di batteri e due tipi di prodotti per combatterli. Ricordati di usare il prodotto giusto.";

		// Sometimes car computer can indicate failed state.
		// We need to reset and set proper values for it.
		mText [423] = "Ogni tanto il computer di bordo può mostrare degli errori. Devi resettarli e inserire i parametri giusti.";

		// For resetting you need to hold down the corresponding key until green indicator will shine on the top.
		mText [424] = "Per resettare, tieni premuto il pulsante all'altezza del parametro in movimento, finché il diodo in alto non si illumini di verde.";

		// Sometimes, while removing parts, you’ll need to replace idler rollers.
		mText [425] = "Ogni tanto svolgendo questa attività bisognerà inserire i rulli di tensione in alcuni posti.";

		// To install the roller take and lead him to the place where to install it.
		mText [426] = "Per inserire il rullo, prendine uno e spostalo nel posto in cui dovrebbe essere attaccato. Ricordati di inserire tutti i rulli.";
	}
}
