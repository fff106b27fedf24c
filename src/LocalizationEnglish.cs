/*
 * Fills the inherited text table with the English wording for the game's messages, looked up by
 * integer key from 1 through 426. Prepare is static and writes only to mText, so that table must
 * be a static member of Localization and is shared by every user of that class. Each key gets
 * exactly one plain assignment, except key 2, which is assigned once and then extended by appends.
 * The keys are grouped by purpose: store listing text, interface messages, customer complaints,
 * task goals, part names and tutorial steps.
 */
using UnityEngine;

/// <summary>
/// Declares no fields or instance members; its only work is the static Prepare, which writes
/// through the base class's table.
/// </summary>
public class LocalizationEnglish : Localization
{
	/// <summary>
	/// Takes no input and returns nothing; it overwrites keys 1 to 426 in place and never writes
	/// key 0. A second call gives the same table, because every key, key 2 included, starts from a
	/// plain = before anything is appended to it.
	/// </summary>
	public static void Prepare()
	{
		// Keys 1 to 3 hold store-listing copy, not in-game interface text: a one-line pitch, a
		// longer description with bullet points, and a keyword list.
		mText[1] = "Car Mechanic Simulator 2016 is a must-play game for all fans of motorization.";
		// This plain assignment must come before the appends below. It resets key 2, so a repeated
		// call does not stack a second copy of the bullets, and the += lines extend this sentence
		// rather than whatever the key held before.
		mText[2] = "See for yourself that the job of a car mechanic is very interesting.";
		// += adds no newline, so each appended piece starts with its own "\n" and every bullet
		// stands on a line of its own.
		mText[2] += "\n– Perform repairs and gain experience";
		mText[2] += "\n– Buy licenses to repair new cars";
		mText[2] += "\n– Participate in auctions to buy used cars";
		mText[2] += "\n– Improve your workshop, its equipment, and tools";
		mText[2] += "\n– Choose the most suitable tasks out of many available";
		mText[2] += "\n– Replace or fix damaged car parts";
		mText[2] += "\n– Finish special tasks and obtain rewards";
		// The "Game features:" heading sits on its own line inside the same string, so key 2 holds
		// both bullet lists as one block of text, and anything showing key 2 shows both parts
		// together.
		mText[2] += "\nGame features:";
		mText[2] += "\n– 7 basic cars";
		mText[2] += "\n– 2 different workshops and 24 possible upgrades";
		mText[2] += "\n– Over 200 various parts";
		mText[2] += "\n– An unlimited number of tasks to complete";
		mText[2] += "\n– An unlimited number of special tasks";

		// All keywords are held in one string, separated by a comma and a space, with no trailing
		// separator.
		mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";

		// From key 4 on, the strings are in-game interface text: labels, confirmation questions
		// and reward messages.
		mText[4] = "Loading...";
		mText[5] = "Graphics quality";
		mText[6] = "Music";
		mText[7] = "Audio";
		mText[8] = "Media";
		mText[9] = "Publisher";
		mText[10] = "Team";
		mText[11] = "Special thanks to";
		mText[12] = "Store";
		mText[13] = "Service";
		mText[14] = "Tasks";
		mText[15] = "Do you want to watch an advertisement and get a gift?";
		mText[16] = "Congratulations!";
		mText[17] = "Congratulations!\nYou've completed the task!";
		// "%v" is stored as literal characters, and Prepare puts no values into it. For example,
		// if a level of 5 is put in for %v, key 18 shows "Congratulations!" and then "New Player
		// Level: 5" on a second line, because "\n" splits the string.
		mText[18] = "Congratulations!\nNew Player Level: %v";
		mText[19] = "Congratulations, you've won the auction! Do you want to move the car to the workshop?";
		mText[20] = "Congratulations!\nYou've received the trophy!";
		mText[21] = "New level elements are available";
		mText[22] = "New parts are available";
		mText[23] = "Perform %v services.";
		mText[24] = "Do you want to start the service?";
		mText[25] = "Do you want to continue the service?";
		mText[26] = "Service:";
		mText[27] = "Parts:";
		mText[28] = "Bonus";
		mText[29] = "Time";
		mText[30] = "Workshop";
		mText[31] = "Total:";
		mText[32] = "Workshop bonus:";
		mText[33] = "Additional bonus for the Workshop:";
		mText[34] = "Required Player Level:";
		mText[35] = "Repaired!";
		// Keys 36 to 40 share the "You must ... first" form, one message for each step that has to
		// be done before another.
		mText[36] = "You must assemble first";
		mText[37] = "You must disassemble first";
		mText[38] = "You must repair first";
		mText[39] = "You must replace first";
		mText[40] = "You must purchase first";
		mText[41] = "Do you want to move the car to the parking lot?";
		mText[42] = "Do you want to repair this car?";
		mText[43] = "There is already a car in the workshop! Do you want to move it to the parking lot and replace with the selected one?";
		mText[44] = "Do you want to remove the car from the workshop?";
		mText[45] = "Are you sure you want to buy %v Coins?";
		mText[46] = "Are you sure you want to buy it for %v Coins?";
		mText[47] = "Do you want to buy this car for %v Coins?";
		mText[48] = "You don't have enough Coins! Do you want to purchase more?";
		mText[49] = "You don't have enough money!";
		mText[50] = "Quick assembly of all parts costs %v Coins. Do you want to do that?";
		mText[51] = "Automatic vulcanization costs %v Coins. Do you want to do that?";
		mText[52] = "Automatic cleaning costs %v Coins. Do you want to do that?";
		mText[53] = "Automatic repair costs %v Coins. Do you want to do that?";
		mText[54] = "Automatic unscrewing costs %v Coins. Do you want to do that?";
		mText[55] = "Do you want to unlock all the hidden service parts for %v Coins?";
		// Keys 56 to 61 repeat the offers of keys 50 to 55 word for word but quote the price in
		// dollars instead of Coins. "$" is written directly before the placeholder, so a price of
		// 200 would show as "$200". The two sets let the same offer be worded in either currency.
		mText[56] = "Quick assembly of all parts costs $%v. Do you want to do that?";
		mText[57] = "Automatic vulcanization costs $%v. Do you want to do that?";
		mText[58] = "Automatic cleaning costs $%v. Do you want to do that?";
		mText[59] = "Automatic repair costs $%v. Do you want to do that?";
		mText[60] = "Automatic unscrewing costs $%v. Do you want to do that?";
		mText[61] = "Do you want to unlock all the hidden service parts for $%v?";
		mText[62] = "Are you sure you want to buy it?";
		mText[63] = "Wrong wrench!";
		mText[64] = "Wrong part!";
		mText[65] = "You haven't found any broken parts yet.";
		mText[66] = "This part has already been disassembled.";
		mText[67] = "Your Parking Area is empty";
		mText[68] = "Best results";
		mText[69] = "Restore";
		mText[70] = "Touch anywhere to continue";
		// Keys 71 to 76 come in connect and disconnect pairs, one pair each for Facebook, Google
		// Play and Game Center.
		mText[71] = "Do you want to connect to Facebook to post achievements and invite your friends to the game?";
		mText[72] = "Do you want to disconnect from Facebook?";
		mText[73] = "Do you want to connect to Google Play to compare your achievements with others?";
		mText[74] = "Do you want to disconnect from Google Play?";
		mText[75] = "Do you want to connect to Game Center to compare your achievements with others?";
		mText[76] = "Do you want to disconnect from Game Center?";
		mText[77] = "Do you want to completely switch off ads in the game?";
		mText[78] = "Do you want to restore items bought earlier?";
		mText[79] = "I'm inviting you to play this game!";
		mText[80] = "Invite your friends to the game!";
		// License text comes in pairs for eight car models. The odd key holds the title, where
		// "\n" puts the model name on a second line under "License". The following even key holds
		// the one-line description.
		mText[81] = "License\nTown Active";
		mText[82] = "Allows servicing of Town Active cars.";
		mText[83] = "License\nGrand Vision";
		mText[84] = "Allows servicing of Grand Vision cars.";
		mText[85] = "License\nCity V3";
		mText[86] = "Allows servicing of City V3 cars.";
		mText[87] = "License\nRoadline TL";
		mText[88] = "Allows servicing of Roadline TL cars.";
		mText[89] = "License\nStratos";
		mText[90] = "Allows servicing of Stratos cars.";
		mText[91] = "License\nFamily Style";
		mText[92] = "Allows servicing of Family Style cars.";
		mText[93] = "License\nSport Ranger";
		mText[94] = "Allows servicing of Sport Ranger cars.";
		mText[95] = "License\nMega Offroad";
		mText[96] = "Allows servicing of Mega Offroad cars.";
		mText[97] = "Basic workshop";
		mText[98] = "You will start your career of a car mechanic here.\nGood luck!";
		mText[99] = "Prestigious workshop";
		mText[100] = "Your business is expanding, so you will need a more prestigious workshop.";
		mText[101] = "Do you want to choose this workshop?";
		mText[102] = "Do you want to choose this equipment?";
		// Workshop elements also come in pairs, the name and then "<name> level %v." for its level
		// line, for six elements from key 103 to key 114.
		mText[103] = "Entrance gate";
		mText[104] = "Entrance gate level %v.";
		mText[105] = "Floor";
		mText[106] = "Floor level %v.";
		mText[107] = "Walls";
		mText[108] = "Walls level %v.";
		mText[109] = "Ceiling";
		mText[110] = "Ceiling level %v.";
		mText[111] = "Cabinets";
		mText[112] = "Cabinets level %v.";
		mText[113] = "Ventilation";
		mText[114] = "Ventilation level %v.";
		// Keys 115 to 128 follow the same name-then-description pattern for the tool and
		// vulcanization tiers. Each tier set ends with a confirmation question, at keys 121 and
		// 128.
		mText[115] = "A set of basic tools";
		mText[116] = "You won't even fix the simplest things without them.";
		mText[117] = "Semi-professional tools";
		mText[118] = "Repairs won't be difficult anymore.";
		mText[119] = "Professional tools";
		mText[120] = "A professional will work miracles with tools such as these.";
		mText[121] = "Do you want to select these tools?";
		mText[122] = "Basic vulcanization";
		mText[123] = "The service of repair and change of tires is a basic feature of all workshops.";
		mText[124] = "Semi-professional vulcanization";
		mText[125] = "Much faster, but with the same effect. Bonus: 20% faster tire change.";
		mText[126] = "Professional vulcanization";
		mText[127] = "Time is money. Quickly, efficiently and without effort. Bonus: automatic wheel balancing.";
		mText[128] = "Do you want to select this vulcanization?";
		// Keys 129 to 151 are statistic labels. The per-model lines at keys 134 to 141 list the
		// eight models in the same order as the licenses at keys 81 to 96.
		mText[129] = "Total Points";
		mText[130] = "Workshop rank";
		mText[131] = "Completed tasks";
		mText[132] = "Performed services";
		mText[133] = "Performed quick and urgent services";
		mText[134] = "Performed services of Town Active cars";
		mText[135] = "Performed services of Grand Vision cars";
		mText[136] = "Performed services of City V3 cars";
		mText[137] = "Performed services of Roadline TL cars";
		mText[138] = "Performed services of Stratos cars";
		mText[139] = "Performed services of Family Style cars";
		mText[140] = "Performed services of Sport Ranger cars";
		mText[141] = "Performed services of Mega Offroad cars";
		mText[142] = "Auctions won";
		mText[143] = "Money earned";
		mText[144] = "Coins collected";
		mText[145] = "Player Points acquired";
		mText[146] = "Parts fixed";
		mText[147] = "Parts replaced";
		mText[148] = "Performed vulcanizations";
		mText[149] = "Computers fixed";
		mText[150] = "Air conditioners fixed";
		mText[151] = "Rollers fixed";
		mText[152] = "You've earned a reward!";
		// Trophies from key 153 to key 215 come in triples: the title, a "For ..." line naming the
		// goal, and a past-tense line confirming it, which makes 21 trophies. Each threshold is
		// plain text written into both the second and third strings, such as 100 in keys 157 and
		// 158, and has no %v to fill.
		mText[153] = "Big Fish";
		mText[154] = "For purchasing all elements of the Workshop.";
		mText[155] = "Purchased all Workshop elements.";
		mText[156] = "Perfectionist";
		mText[157] = "For completing 100 tasks.";
		mText[158] = "100 tasks completed.";
		mText[159] = "Man of Success";
		mText[160] = "For earning $1,000,000.";
		mText[161] = "$1,000,000 earned.";
		mText[162] = "Patient Collector";
		mText[163] = "For gathering 5,000 Coins.";
		mText[164] = "5,000 Coins gathered.";
		mText[165] = "Hard Worker";
		mText[166] = "For earning 10,000 player points.";
		mText[167] = "10,000 player points earned.";
		mText[168] = "Service Master";
		mText[169] = "For performing 500 services.";
		mText[170] = "Performed 500 services.";
		mText[171] = "Town Active Expert";
		mText[172] = "For performing 100 services of Town Active cars.";
		mText[173] = "Performed 100 services of Town Active cars.";
		mText[174] = "Grand Vision Expert";
		mText[175] = "For performing 100 services of Grand Vision cars.";
		mText[176] = "Performed 100 services of Grand Vision cars.";
		mText[177] = "City V3 Expert";
		mText[178] = "For performing 100 services of City V3 cars.";
		mText[179] = "Performed 100 services of City V3 cars.";
		mText[180] = "Roadline TL Expert";
		mText[181] = "For performing 100 services of Roadline TL cars.";
		mText[182] = "Performed 100 services of Roadline TL cars.";
		mText[183] = "Stratos Expert";
		mText[184] = "For performing 100 services of Stratos cars.";
		mText[185] = "Performed 100 services of Stratos cars.";
		mText[186] = "Family Style Expert";
		mText[187] = "For performing 100 services of Family Style cars.";
		mText[188] = "Performed 100 services of Family Style cars.";
		mText[189] = "Sport Ranger Expert";
		mText[190] = "For performing 100 services of Sport Ranger cars.";
		mText[191] = "Performed 100 services of Sport Ranger cars.";
		mText[192] = "Mega Offroad Expert";
		mText[193] = "For performing 100 services of Mega Offroad cars.";
		mText[194] = "Performed 100 services of Mega Offroad cars.";
		mText[195] = "Hard Player";
		mText[196] = "For winning 100 auctions.";
		mText[197] = "100 auctions won.";
		mText[198] = "Terminator";
		mText[199] = "For replacing 2,000 car parts.";
		mText[200] = "2,000 car parts replaced.";
		mText[201] = "Mr. Fix-It";
		mText[202] = "For fixing 500 car parts.";
		mText[203] = "500 car parts fixed.";
		mText[204] = "Tire Specialist";
		mText[205] = "For performing 50 vulcanizations.";
		mText[206] = "50 vulcanizations performed.";
		mText[207] = "Computer Savvy";
		mText[208] = "For fixing 50 computers.";
		mText[209] = "50 computers fixed.";
		mText[210] = "Stickler for cleanliness";
		mText[211] = "For fixing 50 air conditioners.";
		mText[212] = "50 air conditioners fixed.";
		mText[213] = "Specialist";
		mText[214] = "For fixing 50 rollers.";
		mText[215] = "50 rollers fixed.";
		// Keys 216 and 217 carry the Coin amount as %v rather than as a fixed number, unlike the
		// trophy texts above.
		mText[216] = "%v Coins";
		mText[217] = "Buy %v Coins.";
		mText[218] = "Remove ads";
		mText[219] = "Removes ads from the game.";

		// Keys 220 to 256 are customer complaints. Several keys describe the same fault in
		// different words. Keys 221, 222 and 223 all say the engine needs several tries to start,
		// and keys 236 and 237 both describe exhaust smell inside the car.
		mText[220] = "I have problems with starting the engine.";
		mText[221] = "The engine never starts after the first try.";
		mText[222] = "I must try several times before it starts.";
		mText[223] = "I need several attempts to start the engine.";
		mText[224] = "I feel some jolting when I start driving.";
		mText[225] = "I start the engine, the indicator lights go off and that's all.";
		mText[226] = "Engine is running rough at low speed.";
		mText[227] = "The engine stops when I'm accelerating.";
		mText[228] = "There's a loud screech in the front of the car when braking.";
		mText[229] = "The car pulls to the right.";
		mText[230] = "There are some screeches in the back of the car, especially when braking.";
		mText[231] = "The car pulls to the left.";
		mText[232] = "Brakes don't work correctly.";
		mText[233] = "The stopping distance is very extended.";
		mText[234] = "I have problems with keeping in lane when cornering.";
		mText[235] = "The steering wheel vibrates when driving.";
		mText[236] = "The windows are shut, but I can smell exhaust fumes.";
		mText[237] = "You can smell exhaust fumes inside the car.";
		mText[238] = "There's some tapping in the chassis, even with the smallest bumps in the road.";
		mText[239] = "I hear loud tapping in the back when the road is uneven.";
		mText[240] = "The car has become very loud.";
		mText[241] = "The car is very noisy.";
		mText[242] = "I feel some vibrations in the chassis.";
		mText[243] = "I keep hearing some tapping in the chassis.";
		mText[244] = "Something damaged my windshield.";
		mText[245] = "I have to replace my rear window.";
		mText[246] = "The left windowpane is damaged.";
		mText[247] = "I must replace the right windowpane.";
		mText[248] = "Front lights sometimes don't switch on.";
		mText[249] = "The rear lights don't work.";
		mText[250] = "The right front light is damaged.";
		mText[251] = "The left rear light doesn't work.";
		mText[252] = "You can smell some unpleasant odor from the air-conditioner.";
		mText[253] = "Air-conditioning doesn't work properly.";
		mText[254] = "The are some illegible symbols on the display panel.";
		mText[255] = "The screen of the control panel switches off from time to time.";
		mText[256] = "I would like to have my broken parts replaced with premium ones.";

		// Keys 257 to 261 are single-word labels for the money figures of a car deal.
		mText[257] = "Value";
		mText[258] = "Price";
		mText[259] = "Profit";
		mText[260] = "Costs";
		mText[261] = "Sale";

		// Keys 262 to 297 are task goals, and most of them hold one %v for the target count. Keys
		// 284 to 297 have none, because each names a single fixed purchase.
		mText[262] = "Perform repairs %v times";
		mText[263] = "Perform repairs %v times within the set deadline";
		mText[264] = "Replace broken parts %v times";
		mText[265] = "Fix parts %v times";
		mText[266] = "Replace broken engine parts %v times";
		mText[267] = "Replace broken chassis parts %v times";
		mText[268] = "Replace broken wheel parts %v times";
		mText[269] = "Fix engine parts %v times";
		mText[270] = "Fix chassis parts %v times";
		mText[271] = "Fix wheel parts %v times";
		// This key puts "$" after the placeholder, the reverse of keys 56 to 61, so an amount of
		// 500 would read "Earn 500$".
		mText[272] = "Earn %v$";
		mText[273] = "Buy %v parts";
		mText[274] = "Diagnostics of %v parts";
		mText[275] = "Earn %v Player Points";
		mText[276] = "Earn %v Workshop Points";
		mText[277] = "Perform vulcanization %v times";
		mText[278] = "Replace broken windows %v times";
		mText[279] = "Replace broken lights %v times";
		mText[280] = "Fix the on-board computer %v times";
		mText[281] = "Fix broken lights %v times";
		mText[282] = "Earn %v Player Level";
		mText[283] = "Earn Level %v of the Workshop";
		mText[284] = "Buy the Grand Vision license";
		mText[285] = "Buy the City V3 license";
		mText[286] = "Buy the Roadline TL license";
		mText[287] = "Buy the Stratos license";
		mText[288] = "Buy the Family Style license";
		mText[289] = "Buy the Sport Ranger license";
		mText[290] = "Buy the Mega Offroad license";
		mText[291] = "Buy Semi-professional tools";
		mText[292] = "Buy Professional tools";
		mText[293] = "Buy the Semi-professional vulcanization";
		mText[294] = "Buy the Professional vulcanization";
		mText[295] = "Buy the Prestigious workshop";
		mText[296] = "Buy the Professional workshop";
		mText[297] = "Buy the Specialist workshop";

		// Part names run from key 298 to key 368. Where a brand-name variant exists, it sits on
		// the key right after the plain part, as with keys 308 and 309 for the steering rod. A
		// Block and B Block each have two branded variants.
		mText[298] = "Window (front L)";
		mText[299] = "Window (middle L)";
		mText[300] = "Window (rear L)";
		mText[301] = "Window (front R)";
		mText[302] = "Window (middle R)";
		mText[303] = "Window (rear R)";
		mText[304] = "Window rear";
		mText[305] = "Window front";
		mText[306] = "Window small (middle L)";
		mText[307] = "Window small (middle R)";
		mText[308] = "Steering rod";
		mText[309] = "Delphi steering rod";
		mText[310] = "A Block";
		mText[311] = "Delphi A Block";
		mText[312] = "TRW A Block";
		mText[313] = "B Block";
		mText[314] = "Delphi B Block";
		mText[315] = "TRW B Block";
		mText[316] = "Wheel";
		mText[317] = "Brake caliper";
		mText[318] = "Brake disc";
		mText[319] = "Delphi brake disc";
		// The four arms alternate between the plain part and its Delphi variant, one pair per
		// wheel position, from key 320 to key 327.
		mText[320] = "Arm (front L)";
		mText[321] = "Delphi arm (front L)";
		mText[322] = "Arm (front R)";
		mText[323] = "Delphi arm (front R)";
		mText[324] = "Arm (rear L)";
		mText[325] = "Delphi arm (rear L)";
		mText[326] = "Arm (rear R)";
		mText[327] = "Delphi arm (rear R)";
		mText[328] = "Front reflector (left)";
		mText[329] = "Front reflector (right)";
		mText[330] = "Rear reflector (left)";
		mText[331] = "Rear reflector (right)";
		mText[332] = "Catalytic converter";
		// Key order does not follow letter order for pipes and silencers. "Pipe type A" at key 339
		// comes after types A-1 and A-2 at keys 333 and 334.
		mText[333] = "Pipe type A-1";
		mText[334] = "Pipe type A-2";
		mText[335] = "Pipe type B";
		mText[336] = "Silencer type A-1";
		mText[337] = "Silencer type A-2";
		mText[338] = "Silencer type B";
		mText[339] = "Pipe type A";
		mText[340] = "Pipe type C";
		mText[341] = "Silencer type A";
		mText[342] = "Pipe type C-1";
		mText[343] = "Pipe type C-2";
		mText[344] = "Fuel pump";
		mText[345] = "Delphi fuel pump";
		mText[346] = "Battery";
		mText[347] = "Alternator";
		mText[348] = "Air filter";
		mText[349] = "Air filter, pipe";
		mText[350] = "Cables (set)";
		mText[351] = "Delphi ignition coils (set)";
		mText[352] = "Collector";
		mText[353] = "Belt";
		mText[354] = "Cover";
		mText[355] = "Rollers (set)";
		mText[356] = "Starter";
		mText[357] = "Box";
		mText[358] = "Flow meter";
		mText[359] = "Delphi flow meter";
		mText[360] = "Belt (2)";
		mText[361] = "Radiator";
		mText[362] = "Turbo-1 pipe";
		mText[363] = "Turbo-2 pipe";
		mText[364] = "Turbocharger";
		mText[365] = "Turbocooler";
		mText[366] = "Turbo-3 pipe";
		mText[367] = "Computer";
		mText[368] = "Air conditioner";

		// Keys 369 to 379 are short tutorial prompts. Key 376 holds the same text as key 369, so
		// this prompt exists under two keys.
		mText[369] = "Click on the list of available tasks";
		mText[370] = "Click on the first task";
		mText[371] = "Click the return button";
		mText[372] = "Click on the service";
		mText[373] = "Start diagnostics";
		mText[374] = "Click the disassembly button";
		mText[375] = "Click on the disassembled parts";
		mText[376] = "Click on the list of available tasks";
		mText[377] = "Click on the store";
		mText[378] = "Click on the upper panel";
		mText[379] = "Click the assembly button";

		// The tutorial narration runs from key 380 to key 426 in the order the steps are taught.
		// It covers the upper panel, the first task, the part groups, wheel replacement, special
		// tasks, and then the vulcanization, wrench, repair, air-conditioning, computer and roller
		// steps.
		mText[380] = "Welcome to Car Mechanic Simulator 2016.";
		mText[381] = "The upper panel displays information about your Player Level, earned money and Coins.";
		mText[382] = "Let's not waste any time; our first customers are waiting.";
		mText[383] = "Select the first task, read what the customer says and accept the task.";
		mText[384] = "The car is in the workshop. Select it to begin the service.";
		mText[385] = "Parts for repair have been divided into groups: Reflectors, Windows, Interior, Wheels, Engine and Chassis.";
		// Keys 386 to 389 name the object to select for each part group: the door for Interior,
		// the hood for Engine and the chassis for Chassis.
		mText[386] = "In order to move to the Interior group, you must open the door first.";
		mText[387] = "Now select the dashboard.";
		mText[388] = "You will get access to the Engine group by selecting the hood.";
		mText[389] = "In order to move to the Chassis group, select the chassis of the car.";
		mText[390] = "This car has some problems with wheels.";
		mText[391] = "Let's see the information on the current repair. If the broken parts have already been diagnosed, they will be visible here.";
		mText[392] = "We do not know yet which wheel is broken. We have to find it.";
		// This line gives the colour code used in repairs: red for replace, yellow for repair and
		// green for operable. Key 419 repeats the yellow rule before the repair step.
		mText[393] = "This wheel needs to be replaced, because it's marked with red. Operable parts are marked green, while parts that must be repaired, yellow.";
		mText[394] = "In order to replace a wheel, you must remove it first.";
		mText[395] = "All disassembled parts are put in one place.";
		mText[396] = "We can replace them with new ones or fix them here. Only operable parts can be reinstalled.";
		mText[397] = "Select the wheel, replace it with a new one and mount it in its place.";
		mText[398] = "Choose the wheel from the storage in order to replace it.";
		mText[399] = "The replaced part can now be mounted in its place.";
		mText[400] = "Excellent! You earn money as well as Player Points for this job.";
		mText[401] = "In the next tasks, you will be able to get a bonus for a quick repair.";
		mText[402] = "Remember! In order to finish the repairs, all the broken parts must be fixed or replaced.";
		mText[403] = "During the game, you can also complete Special Tasks.";
		mText[404] = "For each completed Special Task, you will receive Coins to make your game easier.";
		// Keys 404 and 405 describe the Special Task reward two ways, Coins in one and money in
		// the other, and both are kept.
		mText[405] = "For each completed Special Task, you will receive money.";
		mText[406] = "You can check you career progress at any time.";
		mText[407] = "You can also purchase cars on auctions, fix them and sell at a profit.";
		mText[408] = "At any time, you can move a car to your Parking Area and take it back later on in an unchanged condition.";
		mText[409] = "Visit our Store on a regular basis to develop your skills. By achieving higher Player Levels, you will unlock new parts repair option and access to Workshop improvements and licenses for other cars.";
		mText[410] = "That is all you need to start your career of a car mechanic. Good luck!";
		// Keys 411 to 414 walk through vulcanization in order: remove the tire, mount a new one,
		// refill the air, then balance the wheel.
		mText[411] = "We will now vulcanize the wheel. Select the rim and rotate it right until the tire is removed.";
		mText[412] = "We need to mount a new tire. Let's rotate it in the other way now.";
		mText[413] = "Refill the air. The pressure indicator must stop in the green zone.";
		mText[414] = "The wheel is in the balancer. Select the tire and move it down to make it rotate.";
		// Keys 415 to 418 cover the wrench steps in order: choose the type and size, open the
		// cabinet, take the wrench, then turn it left.
		mText[415] = "Sometimes, you need tools to remove parts. You need to select the correct type and size of the wrench.";
		mText[416] = "Select the wrench to go to the tool cabinet.";
		mText[417] = "Take the correct wrench from the upper or middle drawer.";
		mText[418] = "Excellent. You will remove the screw by turning the wrench left.";
		mText[419] = "Parts marked yellow need to be fixed.";
		mText[420] = "Follow the pattern by moving or tapping. As repairs progress, the damage level of the part becomes lower.";
		mText[421] = "Bacteria develop rapidly in air-conditioning. To remove them, special preparations are required.";
		mText[422] = "We distinguish two types of bacteria and two types of preparation. Remember to use the correct preparation.";
		// Keys 423 and 424 cover the on-board computer reset. The roller steps at keys 425 and 426
		// come after them and are the last entries in the table.
		mText[423] = "Sometimes, the on-board computer has errors. You must reset it and set the correct parameters.";
		mText[424] = "In order to reset the errors, keep the slider for some time at the level of the moving parameter until the diode lights green.";
		mText[425] = "From time to time, this activity will require fixing the tensioner rollers in the correct places.";
		mText[426] = "In order to mount a roller, take one of them and drag it to the place in which it should be fixed. Remember to mount all the rollers.";
	}
}
