/*
 * Fills the inherited static mText table with the game's Spanish strings, each under a fixed
 * integer key from 1 to 426. All of the work is in the static Prepare method, which writes every
 * key straight into mText; the empty constructor does nothing. Other code reads the text back by
 * key, so a key has to keep the same meaning. Messages that show a number carry a %v token where
 * the value goes. Nothing in this file replaces that token.
 */
using UnityEngine;

/// <summary>
/// Adds no fields of its own. All the Spanish text lives in the mText table it inherits from
/// Localization, and only Prepare writes to it.
/// </summary>
public  class LocalizationSpanish : Localization {

    /// <summary>
    /// The body is empty and sets no state, so making an instance does not load any text. Prepare
    /// has to be called for mText to hold these strings.
    /// </summary>
    public LocalizationSpanish() { }

	/// <summary>
	/// Because Prepare is static and uses mText without a qualifier, mText is a static member
	/// reachable from Localization. Each call assigns the same keys again, so running it twice
	/// leaves the same content rather than duplicated text. Keys are numbered 1 to 426 without
	/// gaps, and key 0 is never set here; if mText is an array it must have room for index 426. Any
	/// entry another language loaded earlier under one of these keys is overwritten.
	/// </summary>
	public static void Prepare () {

        // Key 1 is the one-sentence store-style pitch of the game. The next two keys hold the long
        // description and a keyword list.
        mText[1] = "Car Mechanic Simulator 2016 es una propuesta obligatoria para todos aficionados al mundo del motor.";

        // Key 2 is built in steps. This plain assignment must come first: it resets the entry, so
        // a second call to Prepare does not append the bullet list twice. Without it, the += lines
        // would add to whatever the key already held.
        mText[2] = "Comprueba que apasionante es el trabajo del mecánico de coches.";
        // Each of the thirteen appended pieces starts with a newline. The starting sentence plus
        // 13 pieces gives a finished description of 14 lines: 7 bullet points, the header that
        // follows them, and 4 more bullets.
        mText[2] += "\n- Repara los coches y adquiere la experiencia";
        mText[2] += "\n- Adquiere las licencias  para arreglar coches nuevos";
        mText[2] += "\n- Participa en las subastas de coches de segunda mano";
        mText[2] += "\n- Mejora tu taller, su equipamiento y herramienta";
        mText[2] += "\n- Escoge entre la gran variedad de opciones, los encargos que te interesen";
        mText[2] += "\n- Sustituye y repara las piezas dañadas del coche";
        mText[2] += "\n- Realiza tareas especiales y recibe el premio";
        // This header sits in the middle of the list. It splits the gameplay bullets above from
        // the content counts below within the same string.
        mText[2] += "\nEl juego incluye:";
        mText[2] += "\n- 7 coches básicos";
        mText[2] += "\n- 2 talleres diferentes con 24 posibilidades de modernización";
        mText[2] += "\n- más de 200 piezas diferentes";
        mText[2] += "\n- número incontable de pedidos por realizar";
        mText[2] += "\n- número incontable de las tareas especiales";

        // Unlike the rest of the table, key 3 stays in English as a comma-separated keyword list.
        // Changing it to Spanish would change whatever search or listing uses these words.
        mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
        
		// Keys 4 through 14 are short labels: the loading message, the settings labels for
		// graphics quality, music and sound, the credit headings, and the names of the shop,
		// repair and task screens.
		mText[4] = "Cargando...";
        
		mText[5] = "Calidad de los gráficos";
        mText[6] = "Música";
        mText[7] = "Sonido";

        mText[8] = "Media";
        mText[9] = "Editor";
        mText[10] = "Equipo";
        mText[11] = "Agradecimientos especiales para";

        mText[12] = "Tienda";

        mText[13] = "Reparación";
		
		
		mText[14]="Tareas";

        // Keys 15 to 22 are popup texts for rewards, finished tasks, level-ups, won auctions and
        // unlocks. Some include a newline so the message breaks over two lines on screen.
        mText[15] = "¿Quieres ver la publiciadad y recibir el regalo adicional?";
        mText[16] = "¡Felicidades!";
        mText[17] = "Felicidades!¡\n Has cumplido la tarea!";

        // The %v in this level-up message is the slot for the new level. If a caller swaps it for
        // 7, the second line ends with "nivel de juego: 7!".
        mText[18] = "¡Felicidades! ¡\n Un nuevo nivel de juego: %v!";


		
		
		mText[19]="¡Felicidades, has ganado la subasta! ¿Quieres llevar el coche al taller?";
        mText[20] = "¡Felicidades!¡\n Ganas la copa!";
        mText[21] = "Están disponibles los nuevos elementos del nivel";
        mText[22] = "Están disponibles las nueves piezas";
        // Keys 23 to 40 cover the repair flow. They are the prompts to start or continue a job,
        // the labels for the payout breakdown (repair, parts, bonus, time, workshop, total), and
        // the "first mount/unmount/repair/replace/buy" hints shown when a step is done out of
        // order.
        mText[23] = "Realiza %v de reparaciones.";
		
		
		mText[24]="¿Quieres empezar la reparación?";
        mText[25] = "¿Quieres continuar la reparación?";
        mText[26] = "Reparación:";
        mText[27] = "Piezas:";
        mText[28] = "Bonus";
        mText[29] = "Tiempo";
        mText[30] = "Taller";
        mText[31]="Total:";
        mText[32]= "Premia por taller:";
        mText[33] = "Premia adicional por taller:";
        mText[34] = "Nivel de jugador requerido:";
        mText[35] = "¡Reparado!";
        mText[36] = "Primero monta";
        mText[37] = "Primero desmonta";
        mText[38] = "Primero repara";
        mText[39] = "Primero sustituye";
        mText[40] = "Primero compra";

        // Keys 41 to 44 are the confirmation questions for moving a car between the parking lot
        // and the workshop. Key 43 is the case where a car is already in the workshop and must be
        // swapped out.
        mText[41] = "¿Quieres llevar el coche al aparcamiento?";
        mText[42] = "¿Quieres reparar este coche?";
        mText[43] = "El coche está ya en el taller!¿Quieres llevarlo al aparcamiento y sustituirlo por otra nueva elección?";
        mText[44] = "¿Quieres quital el coche del taller?";

        // Keys 45 to 49 are purchase confirmations and the "not enough" warnings. Keys 45 to 48
        // are priced in Coins, with %v holding the amount. Key 49 has no placeholder and speaks of
        // money instead.
        mText[45] = "¿Estás seguro de querer comprar  %v de Coins?";
        mText[46] = "¿Estas seguro de querer comprarlo por %v  de Coins?";
        mText[47] = "¿Quieres comprar este coche por %v de Coins?";
        mText[48] = "¡No hay la cantidad suficiente de Coins! ¿Quieres adquirirles?";
        mText[49] = "¡No hay la cantidad suficiente de dinero!";

        // Keys 50 to 55 and 56 to 61 offer the same six paid shortcuts in the same order: urgent
        // mounting, automatic tyre repair, cleaning, automatic repair, premium part replacement
        // and revealing hidden parts. The first set prices them in Coins and the second in
        // dollars. Key 50 is the odd one out: it has no currency word after %v.
        mText[50] = "El montaje urgente de todas piezas cuesta %v.¿Quieres hacerlo?";
        mText[51] = "Reparación automática de neumáticos cuesta %v Coins.¿Quieres hacerlo?";
        mText[52] = "Limpieza automatica cuesta %v de Coins.¿Quieres hacerlo?";
        mText[53] = "La reparación automática cuesta %v de Coins.¿Quieres hacerlo?";
        mText[54] = "¿Pido la sustitución de las piezas averiadas por %v de Coins?";
        mText[55] = "¿Quieres descubrir todas piezas escondidas para el taller por %v de Coins?";

        // The dollar versions put $ right before %v. With an amount of 250, key 56 would read
        // "cuesta $250." The key for any action is 6 more than its Coins version: key 50 maps to
        // key 56, and key 55 maps to key 61.
        mText[56] = "El montaje urgente de todas piezas cuesta $%v.¿Quieres hacerlo?";
        mText[57] = "Reparación automática de neumáticos cuesta $%v.¿Quieres hacerlo?";
        mText[58] = "Limpieza automatica cuesta $%v.¿Quieres hacerlo?";
        mText[59] = "La reparación automática cuesta $%v.¿Quieres hacerlo?";
        mText[60] = "¿Pido la sustitución de las piezas averiadas por $%v?";
        mText[61] = "¿Quieres descubrir todas piezas escondidas para el taller por $%v?";

        mText[62] = "¿Estás seguro de querer comprarlo?";

        // Keys 63 to 70 are feedback and status lines: wrong wrench, wrong part, no damaged part
        // found yet, part already removed, empty parking lot, the best-results heading, the
        // restore label and the tap-to-continue prompt.
        mText[63] = "¡La llave elegida no es la correcta!";
        mText[64] = "¡La pieza elegida no es la correcta!";

        mText[65] = "No has encontrado todavía ninguna pieza dañada.";
        mText[66] = "Esta pieza ha sido ya desmontada.";
        mText[67] = "Tu aparcamiento está vacío";
        mText[68] = "Los mejores resultados";
        mText[69] = "Restaurar";
        mText[70] = "Toca donde sea para continuar";

        // Keys 71 to 80 are the questions for connecting or disconnecting each service (Facebook,
        // Google Play, Game Center), switching off ads, restoring earlier purchases, and the two
        // invitation lines.
        mText[71] = "¿Quieres conectarte con el Facebook para publicar las fotos o invitar al juego a tus amigos?";
        mText[72] = "¿Quieres desconectarte del Facebook?";
        mText[73] = "¿Quieres conectare con el Google Play para comparar los resultados con otros jugadores ?";
        mText[74] = "¿Quieres desconectarte del Google Play?";
        mText[75] = "¿Quieres conectarte con el Game Center para poder comparar tus resultados con los demás jugadores?";
        mText[76] = "¿Quieres desconectarte del Game Center?";
        mText[77] = "¿Quieres desactivar por completo las publicidades en el juego?";
        mText[78] = "¿Quieres recuperar las cosas compradas antes?";
        mText[79] = "¡Te invito a jugar a este juego!";
        mText[80] = "¡Invita a tus amigos a jugar!";

        // Keys 81 to 96 come in pairs for the eight car licences. The odd key is the title, split
        // by a newline into "Licencia" and the model name. The even key that follows says which
        // car type the licence permits. Town Active is at 81/82 and Mega Offroad at 95/96.
        mText[81] = "Licencia\nTown Active";
        mText[82] = "Autoriza a las reparaciones de coches del tipo Town Active.";
        mText[83] = "Licencia\nGrand Visin";
        mText[84] = "Autoriza a las reparaciones de coches del tipo  Grand Vision.";
        mText[85] = "Licencia\nCity V3";
        mText[86] = "Autoriza a las reparaciones de coches del tipo City V3.";
        mText[87] = "Licencia\nRoadline TL";
        mText[88] = "Autoriza a las reparaciones de coches del tipo Roadline TL.";
        mText[89] = "Licencia\nStratos";
        mText[90] = "Autoriza a las reparaciones de coches del tipo Startos.";
        mText[91] = "Licencia\nFamily Style";
        mText[92] = "Autoriza a las reparaciones de coches del tipo Family Style.";
        mText[93] = "Licencia\nSport Ranger";
        mText[94] = "Autoriza a las reparaciones de coches del tipo Sport Ranger.";
        mText[95] = "Licencia\nMega Offroad";
        mText[96] = "Autoriza a las reparaciones de coches del tipo Mega Offroad.";
        
		// Keys 97 to 102 hold two workshops as name/description pairs (97/98 and 99/100), followed
		// by the questions for choosing a workshop (101) and equipment (102).
		mText[97] = "Taller básico";
        mText[98] = "Aquí empezarás la carrera del mecánico.¡\nSuerte!";
        mText[99] = "Taller de buena reputación";
        mText[100] = "EL negocio sigue evolucionando, con lo cual serrviría un taller más prestigioso.";
        
		mText[101] = "¿Quieres elegir este taller?";
        mText[102] = "¿Quieres elegir este equipamiento?";

        // Keys 103 to 114 list six workshop upgrades in pairs. The odd key is the item name and
        // the next even key is its "nivel %v" line, where %v takes the level of that item; for
        // example, key 106 with 2 would read "Suelo nivel 2.".
        mText[103] = "Puerta de la enterada";
        mText[104] = "Puerta de la entrada nivel %v.";
        mText[105] = "Suelo";
        mText[106] = "Suelo nivel %v.";
        mText[107] = "Paredes";
        mText[108] = "Paredes nivel %v.";
        mText[109] = "Techo";
        mText[110] = "Techo nivel  %v.";
        mText[111] = "Armarios";
        mText[112] = "Armarios nivel %v.";
        mText[113] = "Ventilación";
        mText[114] = "Ventilación nivel %v.";
        // Keys 115 to 120 are three toolsets as name/description pairs, from basic to
        // professional, with key 121 as the choice question. Keys 122 to 127 repeat that pattern
        // for tyre equipment, and key 128 is its choice question. The descriptions at 125 and 127
        // state the bonus each tier gives.
        mText[115] = "Paquete básico de herramientas";
        mText[116] = "Sin las cuales no se podrán reparar ni siquiera las cosas más simples.";
        mText[117] = "Herramientas medio profesionales";
        mText[118] = "Ahora ninguna reparación creará problemas.";
        mText[119] = "Herramientas profesionales";
        mText[120] = "Estas herramientas en las manos de profesionales pueden hacer milagros.";
        mText[121] = "¿Quieres elegir estas herramientas?";
        mText[122] = "Vulcanizado básico";
        mText[123] = "Reparación y cambio de neumáticos es la base de cualquier taller.";
        mText[124] = "Vulcanizado semi profesional";
        mText[125] = "Mucho más rápido y con el mismo resultado. Bono: 20% más rápido el cambio de neumáticos.";
        mText[126] = "Vulcanizado profesional";
        mText[127] = "El tiempo es dinero. Rápido, hábilmente y sin mucho esfuerzo. Bono: equilibrado automático.";
        
		mText[128] = "¿Quierers elegir este vulcanizado?";
        mText[129] = "Total puntos";

        // Keys 130 to 151 are the labels of the career statistics screen. The eight per-model
        // repair counters at 134 to 141 follow the same car order as the licences at 81 to 96.
        mText[130] = "Prestigio del taller";
        mText[131] = "Cantidad de tareas realizadas";
        mText[132] = "Cantidad de todas reparaciones realizadas";
        mText[133] = "Cantidad de reparaciones rápidas y urgentes";
        mText[134] = "Cantidad de reparaciones  del coche Town Active";
        mText[135] = "Cantidad de reparaciones  del coche Grand Vision";
        mText[136] = "Cantidad de reparaciones  del coche City V3";
        mText[137] = "Cantidad de reparaciones  del coche Roadline TL";
        mText[138] = "Cantidad de reparaciones  del coche Stratos";
        mText[139] = "Cantidad de reparaciones  del coche Family Style";
        mText[140] = "Cantidad de reparaciones  del coche Sport Ranger";
        mText[141] = "Cantidad de reparaciones  del coche Mega Offroad";
        mText[142] = "Cantidad de subastas ganadas";
        mText[143] = "Dinero ganado";
        mText[144] = "Cantidad de Coins";
        mText[145] = "Cantidad de Puntos del Jugador";
        mText[146] = "Cantidad de piezas reparadas";
        mText[147] = "Cantidad de piezas sustituidas";
        mText[148] = "Estado de vulcanizaciones realizadas";
        mText[149] = "Cantidad de reparaciones de ordenador";
        mText[150] = "Cantidad de reparaciones del aire acondicionado realizadas";
        mText[151] = "Cantidades de rodamientos reparados";

        // Key 152 is the heading shown when an achievement is earned. The achievement entries that
        // follow it start at key 153.
        mText[152] = "¡Has ganado el premio!";
        // Keys 153 to 215 hold 21 achievements in groups of three. Each group has a title, then a
        // "Por haber..." line giving the reason, then a past-tense line saying the goal was
        // reached. A group's title key is 153 + 3n. For example, n = 6 gives key 171, the first of
        // the per-model expert awards, which run in the same car order as the licences.
        mText[153] = "Pez Gordo";
        mText[154] = "Por haber comprado todos elementos de las Talleres.";
        mText[155] = "Han comprado todos elementos del taller.";
        mText[156] = "Perfecciconista";
        mText[157] = "Por haber cumplido 100 tareas.";
        mText[158] = "Cumplidas 100 tareas.";
        mText[159] = "Hombre de éxito";
        mText[160] = "Por haber ganado $1.000.000.";
        mText[161] = "Ganados $1.000.000.";
        // Keys 216 to 219 are in-app store labels: a Coins pack name and its purchase line, each
        // with %v for the amount, then the title and description of the ad-removal item.
        mText[162] = "Coleccionista Tenaz";
        mText[163] = "Por haber conseguido 5.000 Coins.";
        mText[164] = "Conseguidos 5.000 Coins.";
        mText[165] = "Trabajador titán";
        // Keys 220 to 256 are customer complaints describing symptoms: starting, idling, brakes,
        // steering, exhaust, suspension noise, glass, lights, air conditioning and the dashboard.
        // Key 256 is the request for premium replacement parts rather than a symptom.
        mText[166] = "Por haber conseguido 10.000 puntos del jugador.";
        mText[167] = "Conseguidos 10.000 puntos del jugador.";
        mText[168] = "Campeón del Taller";
        mText[169] = "Por haber ejecutado 500 reparaciones.";
        mText[170] = "Ejecutadas 500 reparaciones.";
        mText[171] = "Expert Town Active";
        mText[172] = "Por haber ejecutado 100 reparaciones del coche Town Active.";
        mText[173] = "Ejecutadas 100 reparaciones del coche Town Active.";
        mText[174] = "Expert Grand Vision";
        mText[175] = "Por haber ejecutado 100 reparaciones del coche Grand Vision.";
        mText[176] = "Ejecutadas 100 reparaciones del coche Grand Vision.";
        mText[177] = "Expert City V3";
        mText[178] = "Por haber ejecutado 100 reparaciones samochodu City V3.";
        mText[179] = "Ejecutadas 100 reparaciones del coche City V3.";
        mText[180] = "Expert Roadline TL";
        mText[181] = "Por haber ejecutado 100 reparaciones del coche Roadline TL.";
        mText[182] = "Ejecutadas 100 reparaciones del coche Roadline TL.";
        mText[183] = "Expert Stratos";
        mText[184] = "Por haber ejecutado 100 reparaciones del coche Stratos.";
        mText[185] = "Ejecutadas 100 reparaciones del coche Stratos.";
        mText[186] = "Expert Family Style";
        mText[187] = "Por haber ejecutado 100 reparaciones del coche Family Style.";
        mText[188] = "Ejecutadas 100 reparaciones del coche  Family Style.";
        mText[189] = "Expert Sport Ranger";
        mText[190] = "Por haber ejecutado 100 reparaciones del coche Sport Ranger.";
        mText[191] = "Ejecutadas 100 reparaciones del coche Sport Ranger.";
        mText[192] = "Expert Mega Offroad";
        mText[193] = "Por haber ejecutado 100 reparaciones del coche Mega Offroad.";
        mText[194] = "Ejecutadas 100 reparacioens del coche Mega Offroad.";
        mText[195] = "Gran Jugador";
        mText[196] = "Por haber ganado 100 subastas.";
        mText[197] = "Ganadas 100 subastas.";
        mText[198] = "Terminator";
        mText[199] = "Por haber sustituido 2.000 piezas del coche.";
        mText[200] = "Realizados 2.000 sustituciones de piezas del coche.";
        mText[201] = "Manitas";
        mText[202] = "Por haber reparado 500 piezas de coches.";
        // Keys 257 to 261 are the money column labels (value, price, profit, cost, sale) used
        // where cars are bought and sold.
        mText[203] = "Reparadas 500 piezas de coches.";
        mText[204] = "Vulcanizador";
        mText[205] = "Por haber realizado 50 vulcanizaciones.";
        mText[206] = "Realizadas 50 vulcanizaciones.";
        mText[207] = "Especialista en ordenadores";
        // Keys 262 to 297 are task descriptions. Keys 262 to 283 each take a count or a level in
        // %v. For instance, key 272 with 5000 would read "Gana $5000". Keys 284 to 297 have no
        // placeholder and ask the player to buy one specific licence, toolset, tyre tier or
        // workshop.
        mText[208] = "Por haber realizado 50 reparaciones de ordenadores.";
        mText[209] = "Realziados 50 reparaciones de oredenadores.";
        mText[210] = "Mr. Limpio";
        mText[211] = "Por haber realziado 50 reparaciones del aire acondicionado.";
        mText[212] = "Realziadas 50 reparaciones del aire acondicionado.";
        mText[213] = "Especialista";
        mText[214] = "Por haber realizado 50 reparaciones de rodamientos.";
        mText[215] = "Realizadas 50 reparaciones de rodamientos.";
        
		mText[216] = "%v Coins";
        mText[217] = "Compra %v Coins.";
        mText[218] = "Desactivar las publicidades";
        mText[219] = "Desactivar las publicidades del juego.";
		
		
		
		mText[220]="Tengo problema con la puesta en marcha del  motor.";
        mText[221] = "El motor nunca arranca en seguida.";
        mText[222] = "Varios intentos antes de que el motor arranque.";
        mText[223] = "Tengo que intentar varias veces antes de conseguir arrancar el motor.";
        mText[224] = "Siento tirones cuando el coche comienza andar.";
        mText[225] = "Arranco el motor, se apagan los indicadores y se para.";
        mText[226] = "El motor funciona de la manera inestable a bajas revoluciones.";
        mText[227] = "Cuando acelero el motor se para.";
        mText[228] = "Cuando freno se oye claramente un chirrido en la parte delantera del coche.";
        mText[229] = "Al conducir el coche se me va al lado derecho.";
        mText[230] = "Se oyen chirridos en la parte trasera del coche sobre todo al frenar.";
        mText[231] = "Durante el trayecto el coche se va al lado izquierdo.";
        mText[232] = "Los frenos no funcionan correctamente.";
        mText[233] = "Se alarga mucho la distancia de frenado.";
        mText[234] = "Tengo problema para mantenerse ne la trazada en las curvas.";
        mText[235] = "Cuando conduzco el volante vibra notablemente.";
        mText[236] = "A pesar de que las ventanas estén cerradas se nota un fuerte olor de gases de escape.";
        mText[237] = "El olor de gases de escape se nota mucho en el interior.";
        mText[238] = "Con pocas desigualdades en la carretra  se nota el ruido en el chasis.";
        mText[239] = "En las desigualdades más grandes se oye mucho ruido en la parte trasera.";
        // Keys 298 to 368 are the display names of car parts: windows by position, steering,
        // brakes and wishbones, lamps, exhaust pieces, engine components, the turbo set, the
        // computer and the climate unit. Several names appear in a plain version and a Delphi or
        // TRW brand version on neighbouring keys.
        mText[240] = "El coche se hizo ruidoso durante la conducción.";
        mText[241] = "El coche es muy ruidoso.";
        mText[242] = "Se notan vibraciones del chasis.";
        mText[243] = "Todo el tiempo oigo algún ruido del chasis.";
        mText[244] = "Algo había dañado el cristal delantero.";
        mText[245] = "Tengo que sustituir el cristal trasero.";
        mText[246] = "El cristal del lado izquierdo está dañado.";
        mText[247] = "Tengo que sustituir el cristal del lado derecho.";
        mText[248] = "Luces de posición delanteras no siempre se encienden.";
        mText[249] = "No funcionan las luces de posición traseras.";
        mText[250] = "Las luces delanteras de posición del lado derecho están dañadas.";
        mText[251] = "Las luces de posición traseras no funcionan.";
        mText[252] = "Se nota un olor poco agradable del aire acondicionado.";
        mText[253] = "El aire acondicionado no funciona correctamente.";
        mText[254] = "En el panel de instrumentos los símbolos son ilegibles.";
        mText[255] = "El visualizador del panel de instrumentos se apaga  de vez en cuando.";
        mText[256] = "Pido la sustitución de las piezas averiadas por las piezas premium.";
		
		
		mText[257]="Valor";
        mText[258] = "Precio";
        mText[259] = "Provecho";
        mText[260] = "Coste";
        mText[261] = "Venta";
        mText[262] = "Realiza  %v veces reparaciones";
        mText[263] = "Realiza %v veces reparaciones durante el tiempo determinado";
        mText[264] = "Sustituye  %v veces elementos dañados";
        mText[265] = "Repara %v vezes las piezas części";
        mText[266] = "Sustituye  %v veces los elementos rotos del motor";
        mText[267] = "Sustituye %v veces elementos dañados del chasis";
        mText[268] = "Sustituye %v veces elementos rotos de las ruedas";
        mText[269] = "Repara %v veces piezas del motor";
        mText[270] = "Repara  %v veces elementos del chasis";
        mText[271] = "Repara  %v veces elementos de ruedas części w kołach";
        mText[272] = "Gana $%v";
        mText[273] = "Compra %v piezas";
        mText[274] = "Diágnostico %v de piezas";
        mText[275] = "Consigue %v puntos del jugador";
        mText[276] = "Consigue %v puntos del taller";
        mText[277] = "Realiza %v veces de vulcanizaciones";
        mText[278] = "Sustituye  %v veces los cristales rotos";
        mText[279] = "Sustituye %v veces los faros rotos";
        mText[280] = "Arregla %v vecesl el ordenador";
        mText[281] = "Arregla %v veces los faros rotos";
        mText[282] = "Alcanza  %v Nivel del Juego";
        mText[283] = "Consigue %v Nivel del Taller";
        mText[284] = "Compra la Licencia de Grand Vision";
        mText[285] = "Compra la Licencia de  City V3";
        mText[286] = "Compra la Licencia de Roadline TL";
        mText[287] = "Compra la Licencia de Stratos";
        mText[288] = "Compra la Licencia de Family Style";
        mText[289] = "Compra la Licencia de Sport Ranger";
        mText[290] = "Compra la Licencia de Mega Offroad";
        mText[291] = "Compra las Herramientas semiprofesionales";
        mText[292] = "Compra las Herramientas profesionales";
        mText[293] = "Compra vulcanizado semiprofesional";
        mText[294] = "Compra Vulcanizado profesional";
        mText[295] = "Compra el Taller de prestigio";
        mText[296] = "Compra un Taller Profesional";
        mText[297] = "Compra un Taller Especializado";
        
		mText[298] = "Cristal (izq.-delante)";
        mText[299] = "Cristal (izq.-en medio)";
        mText[300] = "Cristal (izq.-atrás)";
        mText[301] = "Crsital (dcha.-delante)";
        mText[302] = "Cristal (dcha.- en medio )";
        mText[303] = "Cristal (dcha.- atrás)";
        mText[304] = "Cristal trasero";
        mText[305] = "Cristal delantero";
        mText[306] = "Cristal pequeño (izq.-en medio)";
        mText[307] = "Cristal pequeño (dcha.-en medio)";
        // Keys 369 to 379 are short click prompts for the tutorial. Each points the player at one
        // control: orders, back, repair, diagnosis, disassemble, removed parts, tasks, shop, top
        // panel, mount.
        mText[308] = "Barra de acoplamiento de dirección";
        mText[309] = "Barra de acoplamiento Delphi";
        mText[310] = "Pastilla A de la zapata";
        mText[311] = "Pastilla Delphi Ade la zapata";
        mText[312] = "Pastilla  TRW A de la zapata";
        mText[313] = "Pastilla B de la zapata B";
        mText[314] = "Pastilla Delphi B de la zapata";
        mText[315] = "Pastilla TRW de la zapata";
        mText[316] = "Rueda";
        mText[317] = "Zapata del freno";
        mText[318] = "Disco del freno";
        // Keys 380 to 410 are the longer tutorial narration, in the order of a first job. It goes
        // from welcome and the top panel, through taking an order and diagnosing, to finding and
        // swapping the red-marked wheel and mounting it. It then covers rewards and special tasks
        // and ends with the sign-off at key 410.
        mText[319] = "Disco del freno Delphi";
        mText[320] = "Trapecio (delantero izquierdo)";
        mText[321] = "Trapecio Delphi (delantero izquierdo)";
        mText[322] = "Trapecio delantero (delantero derecho)";
        mText[323] = "Trapecio Delphi (delantero derecho)";
        mText[324] = "Trapecio ( izquierdo trasero)";
        mText[325] = "Trapecio (izquierdo trasero)";
        mText[326] = "Trapecio (derecho trasero)";
        mText[327] = "Trapecio Delphi (derecho trasero)";
        mText[328] = "Faro delantero (izquierdo)";
        mText[329] = "Faro delantero (derecho)";
        mText[330] = "Faro tarsero (izquierdo)";
        mText[331] = "Faro trasero (derecho)";
        // This line sets the colour code used in the later repair hints: red means replace, yellow
        // means repair, green means good. Key 419 refers back to the yellow case.
        mText[332] = "Catalizador";
        mText[333] = "Tubo tipo A-1";
        mText[334] = "Tubo tipo A-2";
        mText[335] = "Tubo tipo  B";
        mText[336] = "Silenciador tipo A-1";
        mText[337] = "Sielnciador tipo A-2";
        mText[338] = "Sielciador tipo B";
        mText[339] = "Tubo tipo A";
        mText[340] = "Tubo tipo C";
        mText[341] = "Silenciador tipo A";
        mText[342] = "Tubo tipo C-1";
        mText[343] = "Tubo tipo C-2";
        mText[344] = "Bomba de combustible";
        mText[345] = "Bomba de combustible Delphi";
        mText[346] = "Batería";
        mText[347] = "Alternador";
        mText[348] = "Filtro de aire";
        mText[349] = "Filtro de aire tubo";
        // Keys 411 to 426 are the guides for the mini-games, in sequence: tyre removal and
        // fitting, inflating, balancing, choosing and turning a wrench, the yellow-part repair
        // gesture, treating bacteria in the air conditioning, resetting the computer, and placing
        // bearings.
        mText[350] = "Cables (un juego)";
        mText[351] = "Bobinas del encendido Delphi (conjunto)";
        mText[352] = "Colector";
        mText[353] = "Correa";
        mText[354] = "Tapa";
        mText[355] = "Rodamientos (conjunto)";
        mText[356] = "Motor de arranque";
        mText[357] = "Caja";
        mText[358] = "Caudalímetro";
        mText[359] = "Caudalímetro Delphi";
        mText[360] = "Correa de transmisión (2)";
        mText[361] = "Radiador";
        mText[362] = "Tubo turbo-1";
        mText[363] = "Tubo turbo-2";
        mText[364] = "Compresor turbo";
        // This is the last and highest key Prepare sets. The method ends here without touching key
        // 0 or any key above 426.
        mText[365] = "Turbo enfriamiento";
        mText[366] = "Tubo turbo-3";
        mText[367] = "Ordenador";
        mText[368] = "Climatizador";

        mText[369] = "Haz click en los pedidos disponibles";
        mText[370] = "Haz click al primer pedido";
        mText[371] = "Haz click al botón de volver atrás";
        mText[372] = "Haz click en la reparaciñon";
        mText[373] = "Eomienza con el diagnóstico";
        mText[374] = "Haz click en el botón desmontar";
        mText[375] = "Haz click en el botón elementos desmontados";
        mText[376] = "Haz click sobre el listado de las tareas disponibles";
        mText[377] = "Haz click sobre la tienda";
        mText[378] = "Haz click sobre el panel de arriba";
        mText[379] = "Haz click en el botón montar";
        mText[380] = "Bienvenido al Juego  Car Mechanic Simulator 2016.";
        mText[381] = "El panel de arriba te informa sobre el dinero ganado, Livel del Juego y sobre los Coins conseguidos.";
        mText[382] = "No perdamos el tiempo los primeros Clientes ya están esperando.";
        mText[383] = "Elige nuevo encargo, lee lo que pide el cliente y acéptalo.";
        mText[384] = "El coche ya está en el taller. Para poder empezar el servicio señala el coche.";
        mText[385] = "Piezas de sustitución han sido divididas en grupos: Faros, Cristales, Interior, Motor y Chasis.";
        mText[386] = "Para entrar al grupo Interior primero tienes que abrir la puerta.";
        mText[387] = "Ahora señala el panel de instrumentos.";
        mText[388] = "Al grupo Motor entrarás apuntando el capó.";
        mText[389] = "Para pasar al grupo Chasis marca el chasis del coche.";
        mText[390] = "Este coche tiene algún problema con las ruedas.";
        mText[391] = "Vemos la información sobre la reparación actual. Allí se ven las piezas dañadas siempre y cuando hayan sido diagnosticadas.";
        mText[392] = "Por ahora no se sabe cual rueda está rota, tenemos que enconterarla.";
        mText[393] = "Esta rueda debe ser cambiada porqué tiene el color rojo. La pieza buena tiene color verde, y la que requiere la reparación tiene el color amarillo.";
        mText[394] = "Para cambiar la rueda primero hay que quitarla.";
        mText[395] = "Todos elementos desmontados se encuentra en el mismo lugar.";
        mText[396] = "Aquí podemos sustituir las piezas por unas nuevas o repararlas. Se pueden  montar solamente las piezas eficientes.";
        mText[397] = "Marca la rueda, cambiala y pon en su lugar.";
        mText[398] = "Elige del almacen la rueda correspondiente.";
        mText[399] = "Ahora se puede reponer la pieza sustituida en su lugar.";
        mText[400] = "¡Estupendo!Por esta reparación aparte el dineto recibes los Puntos del Jugador.";
        mText[401] = "En los próximos pedidos se podrá recibir un bono extra por las reparaciones rápidas.";
        mText[402] = "¡Recuerda! Para poder finalizar la reparación hay que cambiar o reparar todos los elementos dañados.";
        mText[403] = "Durante el jeugo puedes ejecutar también las Tareas Especiales.";
        mText[404] = "Por cada Tarea Especial realizada recibirás los Coins, los cuales facilitarán el juego.";
        mText[405] = "Por cada Tarea Especial realizada recibirás el dineto.";
        mText[406] = "En cada momento puedes recibir la información sobre los datos detallados de tu carrera.";
        mText[407] = "Puedes tambiñen poner a la subasta los coches de segunda mano, repararlos o venderlas con mejor precio.";
        mText[408] = "En cualquier momento podrás dejar el coche en el aparcamiento recogiéndolo en el mismo estado.";
        mText[409] = "Mira frecuentemente la tienda para desarrollar tus habilidades. Al conseguir niveles más altos, desbloqueas la posibilidad de reparar nuevas piezas y el acceso a la compra de mejoras  del taller y permisos para nuevos coches.";
        mText[410] = "Es todo lo necesario para empezar el trabajo de mecánico de coches. ¡Suerte!";
        mText[411] = "Ahora arreglamos el pichazo de la rueda. Apunta a la llanta girándola a la derecha hasta que se quite el neumático.";
        mText[412] = "Tenemos que poner un neumático nuevo. Giramos en la dirección opuesta.";
        mText[413] = "Rellena con el aire. El indicador de la presión tiene que parar en la zona verde.";
        mText[414] = "La rueda está en la equilibradora de neumáticos. Apunta a la rueda  y muévela abajo para que la rueda empiece a girar.";
        mText[415] = "A veces para quitar algunas piezas hace falta utilizar las herramientas. Tienes que elegir el tamaño y tipo de la llave adecuado.";
        mText[416] = "Señala la llave para moverse hacia el armario de herramientas.";
        mText[417] = "Saca la llave correspondiente del cajón de arriba o del medio.";
        mText[418] = "Perfecto. El tornillo se quita girando la llave hacia la izquierda.";
        mText[419] = "Partes en amarillo requieren reparaciones.";
        mText[420] = "Mueve de acuerdo con el modelo indicado, moviéndolo o dando con el dedo.";
        mText[421] = "Acondicionadores son los lugares donde las bacterias se desarrollan rápidamente. Para eliminarlas existen sustancias especiales.";
        mText[422] = "Se distinguen dos tipos de bacterias y dos tipos de sustancias. Recuerda de utilizar la sustancia correspondiete a la bacteria.";
        mText[423] = "A veces el ordenador contiene errores. Tienes que reiniciarlo poniendo parámetros correspondientes.";
        mText[424] = "Para reiniciar, mantenga el cursor en el nivel del párametro en el movimiento hasta que el diodo de arriba se hará verde.";
        mText[425] = "De vez en cuando durante esta acción habrá que colocar los tensores de los rodamientos en los lugares adecuados.";
        mText[426] = "Para colocar el rodamiento apunta uno de ellos moviéndolo al lugar donde se ha de colocar. Acuérdate de poner todos los rodamientos.";
    }
}
