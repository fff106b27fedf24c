/*
 * Fills the shared mText store inherited from Localization with the Polish wording of the game's
 * player-facing text. It covers the store blurb, settings labels, dialogs, licences, workshop
 * upgrades, statistics, awards, customer complaints, tasks, part names and the tutorial. The class
 * keeps no state of its own: its static Prepare writes straight into the inherited mText. As a
 * result, any later write to the same index replaces these texts, and these replace whatever was
 * there before the call. Each index is a fixed key shared with the code that reads mText, so
 * moving a text to another index changes which message appears where. Entries holding %v are
 * stored with the token untouched.
 */
using UnityEngine;

/// <summary>
/// Derives from Localization to reach its static mText store. Prepare is static, so it can be
/// called without ever creating a LocalizationPolish.
/// </summary>
public class LocalizationPolish : Localization
{
	/// <summary>
	/// Prepare all the texts.
	/// </summary>
	
	public static void Prepare ()
	{
		// Writes every index from 1 to 426 in ascending order. Index 2 is built over several
		// statements and index 0 is not touched, so whatever it held before the call stays. mText
		// must already exist and accept indices up to 426 before this runs. Otherwise the first
		// out-of-range write throws and every later entry is left unset. Index 1 is the
		// one-sentence store blurb.
		mText [1] = "Car Mechanic Simulator 2016 to pozycja obowiązkowa dla każdego fana motoryzacji.";
		// Index 2 is reset with = before the += lines below append to it. Without this assignment,
		// a second call of Prepare would append the whole feature list onto the text left by the
		// first call, doubling it.
		mText [2] = "Przekonaj się jak pasjonująca jest praca mechanika samochodowego.";
		
		// Each += starts with "\n", so every bullet lands on its own line. After this statement,
		// entry 2 reads the intro sentence, a line break, then the first bullet. The order of
		// these statements is the order the bullets appear in.
		mText [2] += "\n- Wykonuj naprawy i zdobywaj doświadczenie";
		mText [2] += "\n- Kupuj licencje na naprawy nowych samochodów";
		mText [2] += "\n- Weź udział w aukcjach używanych samochodów";
		mText [2] += "\n- Ulepszaj swój warsztat, jego wyposażenie i narzędzia";
		mText [2] += "\n- Wybieraj interesujące Cię zlecenia z wielu dostępnych";
		mText [2] += "\n- Wymieniaj lub naprawiaj uszkodzone części samochodów";
		mText [2] += "\n- Wykonuj zadania specjalne i odbieraj nagrody";
		
		// A heading line with no dash splits the feature bullets above from the content bullets
		// below. The five counts that follow (cars, workshops and upgrades, parts) are plain text,
		// so a change in game content does not update them.
		mText [2] += "\nW grze znajdziesz:";
		mText [2] += "\n- 7 podstawowych samochodów";
		mText [2] += "\n- 2 różne warsztaty i 24 możliwości ich modernizacji";
		mText [2] += "\n- Ponad 200 różnych części";
		mText [2] += "\n- Nieograniczoną liczbę zleceń do wykonania";
		mText [2] += "\n- Nieograniczoną liczbę zadań specjalnych";
		
		// Index 3 is a comma-separated list of English keywords rather than Polish text, held as
		// one string.
		mText [3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
		// Indices 4 to 14 are short labels: the loading text, graphics quality, music and sounds,
		// credits headings, then section names such as shop, service and tasks.
		mText [4] = "Ładowanie...";
		mText [5] = "Jakość grafiki";
		mText [6] = "Muzyka";
		mText [7] = "Dźwięki";
		mText [8] = "Media";
		mText [9] = "Wydawca";
		mText [10] = "Zespół";
		mText [11] = "Specjalne podziękowania dla";
		mText [12] = "Sklep";
		mText [13] = "Serwis";
		mText [14] = "Zadania";
		mText [15] = "Czy chcesz obejrzeć reklamę i otrzymać dodatkowy prezent?";
		mText [16] = "Gratulacje!";
		mText [17] = "Gratulacje!\nWykonałeś zadanie!";
		// Prepare does no substitution on %v. Any code showing this or a similar entry must
		// replace the token itself, or the player sees a literal %v.
		mText [18] = "Gratulacje!\nNowy Poziom Gracza: %v";
		mText [19] = "Gratulacje, wygrałeś aukcję! Czy chcesz przenieść samochód do warsztatu?";
		mText [20] = "Gratulacje!\nZdobywasz puchar!";
		mText [21] = "Dostępne są nowe elementy poziomu";
		mText [22] = "Dostępne są nowe części";
		mText [23] = "Wykonaj %v serwisów.";
		mText [24] = "Czy chcesz rozpocząć serwis?";
		mText [25] = "Czy chcesz kontynuować serwis?";
		mText [26] = "Serwis:";
		mText [27] = "Części:";
		mText [28] = "Bonus";
		mText [29] = "Czas";
		mText [30] = "Warsztat";
		mText [31] = "Razem:";
		mText [32] = "Bonus za Warsztat:";
		mText [33] = "Dodatkowy Bonus za Warsztat:";
		mText [34] = "Wymagany Poziom Gracza:";
		mText [35] = "Naprawione!";
		mText [36] = "Wcześniej zamontuj";
		mText [37] = "Wcześniej zdemontuj";
		mText [38] = "Wcześniej napraw";
		mText [39] = "Wcześniej wymień";
		mText [40] = "Wcześniej zakup";
		mText [41] = "Czy chcesz odstawić samochód na parking?";
		mText [42] = "Czy chcesz naprawiać ten samochód?";
		mText [43] = "W warsztacie jest już samochód! Czy chcesz go odstawić na parking i zastąpić wybranym?";
		mText [44] = "Czy chcesz usunąć samochód z warsztatu?";
		// Indices 45 to 55 quote prices in Coins, with the unit written after %v. Indices 56 to 61
		// repeat 50 to 55 with a dollar sign before %v instead, so each paid action has one text
		// per currency.
		mText [45] = "Czy na pewno chcesz kupić %v Coins?";
		mText [46] = "Czy na pewno chcesz to kupić za %v Coins?";
		mText [47] = "Czy chcesz kupić ten samochód za %v Coins?";
		mText [48] = "Nie ma potrzebnej ilości Coins! Czy chcesz je dokupić?";
		mText [49] = "Nie ma potrzebnej ilości pieniędzy!";
		mText [50] = "Szybki montaż wszystkich części kosztuje %v Coins. Czy chcesz to zrobić?";
		mText [51] = "Automatyczna wulkanizacja kosztuje %v Coins. Czy chcesz to zrobić?";
		mText [52] = "Automatyczne czyszczenie kosztuje %v Coins. Czy chcesz to zrobić?";
		mText [53] = "Automatyczna naprawa kosztuje %v Coins. Czy chcesz to zrobić?";
		mText [54] = "Automatyczne odkręcenie kosztuje %v Coins. Czy chcesz to zrobić?";
		mText [55] = "Czy chcesz odkryć wszystkie ukryte części do serwisu za %v Coins?";
		// Same five actions and wording as 50 to 55, in the same order but offset by six: 50 pairs
		// with 56, and 55 with 61. An edit to one group should be mirrored in the other.
		mText [56] = "Szybki montaż wszystkich części kosztuje $%v. Czy chcesz to zrobić?";
		mText [57] = "Automatyczna wulkanizacja kosztuje $%v. Czy chcesz to zrobić?";
		mText [58] = "Automatyczne czyszczenie kosztuje $%v. Czy chcesz to zrobić?";
		mText [59] = "Automatyczna naprawa kosztuje $%v. Czy chcesz to zrobić?";
		mText [60] = "Automatyczne odkręcenie kosztuje $%v. Czy chcesz to zrobić?";
		mText [61] = "Czy chcesz odkryć wszystkie ukryte części do serwisu za $%v?";
		mText [62] = "Na pewno chcesz to kupić?";
		mText [63] = "Wybrano niewłaściwy klucz!";
		mText [64] = "Wybrano niewłaściwą część!";
		mText [65] = "Nie znalazłeś jeszcze żadnej zepsutej części.";
		mText [66] = "Ta część została już zdemontowana.";
		mText [67] = "Twój  parking jest pusty";
		mText [68] = "Najlepsze wyniki";
		mText [69] = "Przywróć";
		mText [70] = "Dotknij gdziekolwiek, aby kontynuować";
		// Indices 71 to 76 come in connect and disconnect pairs, one pair each for Facebook,
		// Google Play and Game Center.
		mText [71] = "Czy chcesz połączyć się z Facebook, żeby udostępniać osiągnięcia lub zapraszać znajomych do gry?";
		mText [72] = "Czy chcesz rozłączyć się z Facebook?";
		mText [73] = "Czy chcesz połączyć się z Google Play, żeby śledzić swoje osiągnięcia względem innych?";
		mText [74] = "Czy chcesz rozłączyć się z Google Play?";
		mText [75] = "Czy chcesz połączyć się z Game Center, żeby śledzić swoje osiągnięcia względem innych?";
		mText [76] = "Czy chcesz rozłączyć się z Game Center?";
		mText [77] = "Czy chcesz całkowicie wyłączyć wyświetlanie reklam w grze?";
		mText [78] = "Czy chcesz przywrócić zakupione wcześniej rzeczy?";
		mText [79] = "Zapraszam Cię do zagrania w tą grę!";
		mText [80] = "Zaproś swoich znajomych do gry!";
		// Indices 81 to 96 run in pairs per car licence: the odd index is the title, with a line
		// break after the word for licence, and the following even index is its one-line
		// description. Eight cars give sixteen entries, for example Town Active at 81 and 82 and
		// Mega Offroad at 95 and 96.
		mText [81] = "Licencja\nTown Active";
		mText [82] = "Uprawnia do serwisu samochodów typu Town Active.";
		mText [83] = "Licencja\nGrand Vision";
		mText [84] = "Uprawnia do serwisu samochodów typu Grand Vision.";
		mText [85] = "Licencja\nCity V3";
		mText [86] = "Uprawnia do serwisu samochodów typu City V3.";
		mText [87] = "Licencja\nRoadline TL";
		mText [88] = "Uprawnia do serwisu samochodów typu Roadline TL.";
		mText [89] = "Licencja\nStratos";
		mText [90] = "Uprawnia do serwisu samochodów typu Stratos.";
		mText [91] = "Licencja\nFamily Style";
		mText [92] = "Uprawnia do serwisu samochodów typu Family Style.";
		mText [93] = "Licencja\nSport Ranger";
		mText [94] = "Uprawnia do serwisu samochodów typu Sport Ranger.";
		mText [95] = "Licencja\nMega Offroad";
		mText [96] = "Uprawnia do serwisu samochodów typu Mega Offroad.";
		// Workshops, workshop elements, tool sets and tyre stations follow the same name and
		// description pairing. Each group closes with its own confirmation question, at 101, 102,
		// 121 and 128.
		mText [97] = "Podstawowy warsztat";
		mText [98] = "Tutaj zaczynasz karierę mechanika samochodowego.\nPowodzenia!";
		mText [99] = "Prestiżowy warsztat";
		mText [100] = "Interes zaczyna się rozwijać, więc przyda się bardziej prestiżowy warsztat.";
		mText [101] = "Czy chcesz wybrać ten warsztat?";
		mText [102] = "Czy chcesz wybrać to wyposażenie?";
		// Indices 103 to 114 pair each workshop element's name with a level line in which %v sits
		// where the level number goes. Six elements give twelve entries.
		mText [103] = "Brama wjazdowa";
		mText [104] = "Brama wjazdowa poziom %v.";
		mText [105] = "Podłoga";
		mText [106] = "Podłoga poziom %v.";
		mText [107] = "Ściany";
		mText [108] = "Ściany poziom %v.";
		mText [109] = "Sufit";
		mText [110] = "Sufit poziom %v.";
		mText [111] = "Szafki";
		mText [112] = "Szafki poziom %v.";
		mText [113] = "Wentylacja";
		mText [114] = "Wentylacja poziom %v.";
		mText [115] = "Pakiet podstawowych narzędzi";
		mText [116] = "Bez nich nie da się naprawić nawet najprostszych rzeczy.";
		mText [117] = "Narzędzia półprofesjonalne";
		mText [118] = "Teraz żadna naprawa nie będzie stanowić problemu.";
		mText [119] = "Narzędzia profesjonalne";
		mText [120] = "Takie narzędzia w ręku fachowca potrafią zdziałać cuda.";
		mText [121] = "Czy chcesz wybrać te narzędzia?";
		mText [122] = "Wulkanizacja podstawowa";
		mText [123] = "Naprawa i wymiana opon to podstawa w każdym warsztacie.";
		mText [124] = "Wulkanizacja półprofesjonalna";
		mText [125] = "Dużo szybciej, a efekt równie dobry jak poprzednio.  Bonus: 20% szybsza wymiana opon.";
		mText [126] = "Wulkanizacja profesjonalna";
		mText [127] = "Czas to pieniądz. Szybko, sprawnie i bez specjalnego wysiłku.  Bonus: Automatyczne wyważanie.";
		mText [128] = "Czy chcesz wybrać tę wulkanizację?";
		// Indices 129 to 151 are statistics labels. Entries 134 to 141 list per-car service counts
		// in the same car order as the licences at 81 to 96.
		mText [129] = "Całkowita Punktacja";
		mText [130] = "Renoma warsztatu";
		mText [131] = "Ilość wykonanych zadań";
		mText [132] = "Ilość wszystkich wykonanych serwisów";
		mText [133] = "Ilość wykonanych serwisów szybkich i pilnych";
		mText [134] = "Ilość wykonanych serwisów samochodu Town Active";
		mText [135] = "Ilość wykonanych serwisów samochodu Grand Vision";
		mText [136] = "Ilość wykonanych serwisów samochodu City V3";
		mText [137] = "Ilość wykonanych serwisów samochodu Roadline TL";
		mText [138] = "Ilość wykonanych serwisów samochodu Stratos";
		mText [139] = "Ilość wykonanych serwisów samochodu Family Style";
		mText [140] = "Ilość wykonanych serwisów samochodu Sport Ranger";
		mText [141] = "Ilość wykonanych serwisów samochodu Mega Offroad";
		mText [142] = "Ilość wygranych aukcji";
		mText [143] = "Zarobione pieniądze";
		mText [144] = "Zgromadzone Coins";
		mText [145] = "Ilość zdobytych Punktów Gracza";
		mText [146] = "Ilość naprawionych części";
		mText [147] = "Ilość wymienionych części";
		mText [148] = "Ilość wykonanych wulkanizacji";
		mText [149] = "Ilość wykonanych napraw komputera";
		mText [150] = "Ilość wykonanych napraw klimatyzacji";
		mText [151] = "Ilość wykonanych napraw rolek";
		// Index 152 is the generic award banner. From 153 to 215 each award takes three
		// consecutive indices: its name, the condition for earning it, and the message once it is
		// met. That gives 21 awards, with names at 153 + 3k; for example, k = 6 gives 171, the
		// Town Active expert award.
		mText [152] = "Zdobyłeś nagrodę!";
		mText [153] = "Gruba Ryba";
		mText [154] = "Za wykupienie wszystkich elementów w Warsztatach.";
		mText [155] = "Wykupiono wszystkie elementy w Warsztatach.";
		mText [156] = "Perfekcjonista";
		mText [157] = "Za wykonanie 100 zadań.";
		mText [158] = "Wykonano 100 zadań.";
		mText [159] = "Człowiek Sukcesu";
		// Amounts in award texts use dots as thousand separators and are written into the text
		// itself; they are not filled from %v.
		mText [160] = "Za zarobienie $1.000.000.";
		mText [161] = "Zarobiono $1.000.000.";
		mText [162] = "Wytrwały Kolekcjoner";
		mText [163] = "Za zdobycie 5.000 Coins.";
		mText [164] = "Zdobyto 5.000 Coins.";
		mText [165] = "Tytan pracy";
		mText [166] = "Za zdobycie 10.000 punktów gracza.";
		mText [167] = "Zdobyto 10.000 punktów gracza.";
		mText [168] = "Mistrz Serwisu";
		mText [169] = "Za wykonanie 500 serwisów.";
		mText [170] = "Wykonano 500 serwisów.";
		// The eight expert awards follow the licence car order again, three indices per car,
		// ending with Mega Offroad at 192 to 194.
		mText [171] = "Expert Town Active";
		mText [172] = "Za wykonanie 100 serwisów samochodu Town Active.";
		mText [173] = "Wykonano 100 serwisów samochodu Town Active.";
		mText [174] = "Expert Grand Vision";
		mText [175] = "Za wykonanie 100 serwisów samochodu Grand Vision.";
		mText [176] = "Wykonano 100 serwisów samochodu Grand Vision.";
		mText [177] = "Expert City V3";
		mText [178] = "Za wykonanie 100 serwisów samochodu City V3.";
		mText [179] = "Wykonano 100 serwisów samochodu City V3.";
		mText [180] = "Expert Roadline TL";
		mText [181] = "Za wykonanie 100 serwisów samochodu Roadline TL.";
		mText [182] = "Wykonano 100 serwisów samochodu Roadline TL.";
		mText [183] = "Expert Stratos";
		mText [184] = "Za wykonanie 100 serwisów samochodu Stratos.";
		mText [185] = "Wykonano 100 serwisów samochodu Stratos.";
		mText [186] = "Expert Family Style";
		mText [187] = "Za wykonanie 100 serwisów samochodu Family Style.";
		mText [188] = "Wykonano 100 serwisów samochodu Family Style.";
		mText [189] = "Expert Sport Ranger";
		mText [190] = "Za wykonanie 100 serwisów samochodu Sport Ranger.";
		mText [191] = "Wykonano 100 serwisów samochodu Sport Ranger.";
		mText [192] = "Expert Mega Offroad";
		mText [193] = "Za wykonanie 100 serwisów samochodu Mega Offroad.";
		mText [194] = "Wykonano 100 serwisów samochodu Mega Offroad.";
		mText [195] = "Twardy Gracz";
		mText [196] = "Za wygranie 100 aukcji.";
		mText [197] = "Wygrano 100 aukcji.";
		mText [198] = "Terminator";
		mText [199] = "Za wykonanie 2.000 wymian części samochodowych.";
		mText [200] = "Wykonano 2.000 wymian części samochodowych.";
		mText [201] = "Złota Rączka";
		mText [202] = "Za wykonanie 500 napraw części samochodowych.";
		mText [203] = "Wykonano 500 napraw części samochodowych.";
		mText [204] = "Wulkanizator";
		mText [205] = "Za wykonanie 50 wulkanizacji.";
		mText [206] = "Wykonano 50 wulkanizacji.";
		mText [207] = "Komputerowiec";
		mText [208] = "Za wykonanie 50 napraw komputera.";
		mText [209] = "Wykonano 50 napraw komputera.";
		mText [210] = "Czyścioch";
		mText [211] = "Za wykonanie 50 napraw klimatyzacji.";
		mText [212] = "Wykonano 50 napraw klimatyzacji.";
		mText [213] = "Specjalista";
		mText [214] = "Za wykonanie 50 napraw rolek.";
		mText [215] = "Wykonano 50 napraw rolek.";
		// Indices 216 to 219 describe store products: a Coins pack through %v, its purchase line,
		// and the ad-removal item with its description.
		mText [216] = "%v Coins";
		mText [217] = "Kup %v Coins.";
		mText [218] = "Wyłączenie reklam";
		mText [219] = "Wyłączenie reklam wyświetlanych w grze.";
		// Indices 220 to 256 are customer complaints shown on repair orders. Several are
		// rewordings of one fault, such as 220 to 223 on hard starting, and 256 asks for premium
		// parts rather than describing a fault.
		mText [220] = "Mam problemy z uruchomieniem silnika.";
		mText [221] = "Silnik nigdy nie startuje od razu.";
		mText [222] = "Odpalam po kilka razy zanim silnik zacznie pracować.";
		mText [223] = "Potrzebuję kilku prób, zanim uda się uruchomić silnik.";
		mText [224] = "Wyczuwam szarpnięcia przy ruszaniu.";
		mText [225] = "Uruchamiam silnik, kontrolki gasną i na tym koniec.";
		mText [226] = "Silnik pracuje nierówno na wolnych obrotach.";
		mText [227] = "Jak przyspieszam to silnik przerywa.";
		mText [228] = "Podczas hamowania słychać wyraźny pisk z przodu samochodu.";
		mText [229] = "W czasie jazdy samochód ściąga na prawą stronę.";
		// Indices 257 to 261 are short money labels for value, price, profit, costs and sale.
		mText [230] = "Słychać piski z tyłu samochodu, zwłaszcza podczas hamowania.";
		mText [231] = "W czasie jazdy samochód ściąga na lewą stronę.";
		mText [232] = "Hamulce nie działają poprawnie.";
		mText [233] = "Znacznie wydłużyła się droga hamowania.";
		mText [234] = "Mam problem z utrzymaniem toru jazdy na zakrętach.";
		mText [235] = "Kierownica wyraźnie drga w trakcie jazdy.";
		mText [236] = "Okna są zamknięte, a mimo to czuć zapach spalin.";
		mText [237] = "Zapach spalin jest wyraźnie wyczuwalny w środku.";
		mText [238] = "Niewielka nierówność drogi i coś zaczyna stukać w podwoziu.";
		mText [239] = "Przy większych nierównościach słyszę głośne stuknięcia z tyłu.";
		mText [240] = "Samochód stał się bardzo głośny w trakcie jazdy.";
		mText [241] = "Samochód pracuje bardzo głośno.";
		mText [242] = "Wyczuwam drgania w podwoziu.";
		mText [243] = "Cały czas słyszę jakieś stukanie w podwoziu.";
		mText [244] = "Coś uszkodziło mi przednią szybę.";
		mText [245] = "Muszę wymienić tylną szybę.";
		mText [246] = "Szyba z lewej strony jest uszkodzona.";
		mText [247] = "Muszę wymienić szybę z prawej strony.";
		mText [248] = "Przednie światła nie zawsze się włączają.";
		mText [249] = "Nie działają światła z tyłu.";
		mText [250] = "Prawe przednie światło jest uszkodzone.";
		mText [251] = "Lewe tylne światło nie działa.";
		mText [252] = "Czuć nieprzyjemny zapach z klimatyzacji.";
		mText [253] = "Klimatyzacja nie działa poprawnie.";
		mText [254] = "Na panelu wyświetlacza widać nieczytelne symbole.";
		mText [255] = "Wyświetlacz panelu sterowania wyłącza się co pewien czas.";
		mText [256] = "Proszę o wymianę zepsutych części na części premium.";
		mText [257] = "Wartość";
		mText [258] = "Cena";
		mText [259] = "Zysk";
		mText [260] = "Koszty";
		mText [261] = "Sprzedaż";
		// Indices 262 to 283 are task goals that carry a %v count, while 284 to 297 are fixed
		// purchase goals with no token. The licence goals start at Grand Vision (284), so Town
		// Active, listed first at 81, has no purchase task here.
		mText [262] = "Wykonaj %v razy naprawę";
		mText [263] = "Wykonaj %v razy naprawę w zadanym czasie";
		mText [264] = "Wymień %v razy zepsute części";
		mText [265] = "Napraw %v razy części";
		mText [266] = "Wymień %v razy zepsute części w silniku";
		mText [267] = "Wymień %v razy zepsute części w podwoziu";
		mText [268] = "Wymień %v razy zepsute części w kołach";
		mText [269] = "Napraw %v razy części w silniku";
		mText [270] = "Napraw %v razy części w podwoziu";
		mText [271] = "Napraw %v razy części w kołach";
		mText [272] = "Zarób $%v";
		mText [273] = "Zakup %v części";
		mText [274] = "Diagnostyka %v części";
		mText [275] = "Zdobądź %v punktów gracza";
		mText [276] = "Zdobądź %v punktów warsztatu";
		mText [277] = "Wykonaj %v razy wulkanizację";
		mText [278] = "Wymień %v razy zepsute szyby";
		mText [279] = "Wymień %v razy zepsute światła";
		mText [280] = "Napraw %v razy komputer pokładowy";
		mText [281] = "Napraw %v razy zepsute światła";
		mText [282] = "Zdobądź %v Poziom Gracza";
		mText [283] = "Zdobądź %v Poziom Warsztatu";
		mText [284] = "Zakup Licencję Grand Vision";
		mText [285] = "Zakup Licencję City V3";
		mText [286] = "Zakup Licencję Roadline TL";
		mText [287] = "Zakup Licencję Stratos";
		mText [288] = "Zakup Licencję Family Style";
		mText [289] = "Zakup Licencję Sport Ranger";
		mText [290] = "Zakup Licencję Mega Offroad";
		mText [291] = "Zakup Narzędzia półprofesjonalne";
		mText [292] = "Zakup Narzędzia profesjonalne";
		mText [293] = "Zakup Wulkanizację półprofesjonalną";
		mText [294] = "Zakup Wulkanizację profesjonalną";
		mText [295] = "Zakup Prestiżowy warsztat";
		mText [296] = "Zakup Profesjonalny warsztat";
		mText [297] = "Zakup Specjalistyczny warsztat";
		// Part names run from 298 to 368. The bracketed codes abbreviate Polish position words: l.
		// and p. for left and right; prz., śr. and tył. for front, middle and rear. Some entries
		// differ only by a brand suffix, such as 308 and 309.
		mText [298] = "Szyba (l.-prz.)";
		mText [299] = "Szyba (l.-śr.)";
		mText [300] = "Szyba (l.-tył.)";
		mText [301] = "Szyba (p.-prz.)";
		mText [302] = "Szyba (p.-śr.)";
		mText [303] = "Szyba (p.-tył.)";
		mText [304] = "Szyba tył";
		mText [305] = "Szyba przód";
		mText [306] = "Szyba mała (l.-śr.)";
		mText [307] = "Szyba mała (p.-śr.)";
		mText [308] = "Drążek kierowniczy";
		mText [309] = "Drążek kierowniczy Delphi";
		mText [310] = "Klocek A";
		mText [311] = "Klocek Delphi A";
		mText [312] = "Klocek TRW A";
		mText [313] = "Klocek B";
		mText [314] = "Klocek Delphi B";
		mText [315] = "Klocek TRW B";
		mText [316] = "Koło";
		mText [317] = "Zacisk hamulca";
		mText [318] = "Tarcza hamulca";
		mText [319] = "Tarcza hamulca Delphi";
		mText [320] = "Wahacz (l.-prz.)";
		mText [321] = "Wahacz Delphi (l.-prz.)";
		mText [322] = "Wahacz (p.-prz.)";
		mText [323] = "Wahacz Delphi (p.-prz.)";
		mText [324] = "Wahacz (l.-tył.)";
		mText [325] = "Wahacz Delphi (l.-tył.)";
		mText [326] = "Wahacz (p.-tył.)";
		mText [327] = "Wahacz Delphi (p.-tył.)";
		mText [328] = "Reflektor przedni (lewy)";
		mText [329] = "Reflektor przedni (prawy)";
		mText [330] = "Reflektor tylny (lewy)";
		mText [331] = "Reflektor tylny (prawy)";
		mText [332] = "Katalizator";
		// Exhaust pipe and muffler names use type letters with numeric suffixes. Entries 339 to
		// 343 add variants after 333 to 338, so the types are not in sorted index order.
		mText [333] = "Rura typ A-1";
		mText [334] = "Rura typ A-2";
		mText [335] = "Rura typ B";
		mText [336] = "Tłumik typ A-1";
		mText [337] = "Tłumik typ A-2";
		mText [338] = "Tłumik typ B";
		mText [339] = "Rura typ A";
		mText [340] = "Rura typ C";
		mText [341] = "Tłumik typ A";
		mText [342] = "Rura typ C-1";
		mText [343] = "Rura typ C-2";
		mText [344] = "Pompa Paliwa";
		mText [345] = "Pompa Paliwa Delphi";
		mText [346] = "Akumulator";
		mText [347] = "Alternator";
		mText [348] = "Filtr powietrza";
		mText [349] = "Filtr powietrza rura";
		mText [350] = "Kable (zestaw)";
		mText [351] = "Cewki zapłonowe Delphi (zestaw)";
		mText [352] = "Kolektor";
		mText [353] = "Pasek";
		mText [354] = "Pokrywa";
		mText [355] = "Rolki (zestaw)";
		mText [356] = "Rozrusznik";
		mText [357] = "Skrzynia";
		mText [358] = "Przepływomierz";
		mText [359] = "Przepływomierz Delphi";
		mText [360] = "Pasek (2)";
		mText [361] = "Chłodnica";
		mText [362] = "Rura turbo-1";
		mText [363] = "Rura turbo-2";
		mText [364] = "Turbosprężarka";
		mText [365] = "Turbo chłodzenie";
		mText [366] = "Rura turbo-3";
		// Indices 367 and 368 name the on-board computer and the air-conditioning unit, the parts
		// repaired in the mini-games explained near the end.
		mText [367] = "Komputer";
		mText [368] = "Klimatyzator";
		// Indices 369 to 379 are short tutorial prompts telling the player what to tap next.
		// Entries 380 to 426 hold the longer tutorial explanations shown alongside them.
		mText [369] = "Kliknij na listę dostępnych zleceń";
		mText [370] = "Kliknij na pierwsze zlecenie";
		mText [371] = "Kliknij przycisk powrotu";
		mText [372] = "Kliknij na serwis";
		mText [373] = "Rozpocznij diagnostykę";
		mText [374] = "Kliknij przycisk demontażu";
		mText [375] = "Kliknij przycisk zdemontowane części";
		mText [376] = "Kliknij na listę dostępnych zadań";
		mText [377] = "Kliknij na sklep";
		mText [378] = "Kliknij na górny panel";
		mText [379] = "Kliknij przycisk montażu";
		mText [380] = "Witamy w grze Car Mechanic Simulator 2016.";
		mText [381] = "Górny panel to informacje o zarobionych pieniądzach, Poziomie Gracza oraz zdobytych Coinach.";
		mText [382] = "Nie traćmy czasu, pierwsi Klienci już czekają.";
		mText [383] = "Wybierz pierwsze zlecenie, przeczytaj o co prosi klient i zaakceptuj.";
		mText [384] = "Samochód jest już w warsztacie. Zaznacz go, aby rozpocząć serwis.";
		// Indices 385 to 389 explain how to reach the part groups: opening the door for the
		// interior, then the dashboard, the bonnet for the engine, and the underside for the
		// chassis.
		mText [385] = "Części do naprawy zostały podzielone na grupy: Reflektory, Szyby, Wnętrze, Koła, Silnik i Podwozie.";
		mText [386] = "Aby dostać się do grupy Wnętrze, musisz najpierw otworzyć drzwi.";
		mText [387] = "Teraz zaznacz deskę rozdzielczą.";
		mText [388] = "Do grupy Silnik dostaniesz się zaznaczając maskę samochodu.";
		mText [389] = "Aby przejść do grupy Podwozie zaznacz podwozie samochodu.";
		mText [390] = "W tym samochodzie jest problem z kołami.";
		mText [391] = "Zobaczmy informację o aktualnej naprawie. Widać tam uszkodzone części, o ile zostały już zdiagnozowane.";
		mText [392] = "Na razie nie wiadomo, które koło jest zepsute, musimy je znaleźć.";
		// Sets out the part-state colour code: red means replace, green means working and yellow
		// means needs repair. Entry 419 later restates the yellow meaning on its own.
		mText [393] = "To koło wymaga wymiany, bo ma kolor czerwony. Część sprawna to kolor zielony, a wymagająca naprawy to kolor żółty.";
		mText [394] = "Aby wymienić koło, należy je najpierw ściągnąć.";
		mText [395] = "Wszystkie zdemontowane części znajdują się w jednym miejscu.";
		mText [396] = "Możemy tutaj wymieniać części na nowe lub je naprawiać. Tylko sprawną część można ponownie zamontować.";
		mText [397] = "Zaznacz koło, wymień na nowe i załóż na swoje miejsce.";
		mText [398] = "Wybierz z magazynu koło aby je wymienić.";
		mText [399] = "Teraz można założyć wymienioną część na swoje miejsce.";
		mText [400] = "Wspaniale! Za tę naprawę oprócz pieniędzy otrzymujesz Punkty Gracza.";
		mText [401] = "W następnych zleceniach będzie można zdobyć dodatkowy bonus za szybkie wykonanie naprawy.";
		mText [402] = "Pamiętaj! Żeby zakończyć naprawę trzeba wymienić lub naprawić wszystkie uszkodzone części.";
		mText [403] = "W trakcie gry możesz wykonywać dodatkowo Zadania Specjalne.";
		// Indices 404 and 405 describe the same special-task reward, once in Coins and once in
		// money, matching the two-currency split at 50 to 61.
		mText [404] = "Za wykonanie każdego Zadania Specjalnego otrzymasz Coins, które ułatwiają rozgrywkę.";
		mText [405] = "Za wykonanie każdego Zadania Specjalnego otrzymasz pieniądze.";
		mText [406] = "W każdej chwili możesz zapoznać się z dokładnymi statystykami swojej kariery.";
		mText [407] = "Możesz także licytować używane samochody na aukcjach, naprawiać je i sprzedawać drożej.";
		mText [408] = "W każdej chwili możesz oddać samochód na parking i wziąć go z powrotem w takim stanie w jakim został odłożony.";
		mText [409] = "Sprawdzaj regularnie Sklep, aby na bieżąco rozwijać swoje możliwości. Zdobywając wyższe Poziomy Gracza odblokujesz możliwość naprawy nowych części oraz dostęp do zakupu ulepszeń warsztatu i licencji na kolejne samochody.";
		mText [410] = "To wszystko co potrzebne, aby zacząć przygodę jako mechanik samochodowy. Powodzenia!";
		// Indices 411 to 414 walk through tyre work in step order: removing the tyre, fitting the
		// new one, inflating it, then balancing.
		mText [411] = "Wykonamy teraz wulkanizację koła. Najedź na felgę i kręć w prawo tak długo, aż opona zostanie zdjęta.";
		mText [412] = "Musimy założyć nową oponę. Kręcimy w przeciwną stronę.";
		mText [413] = "Uzupełnij powietrze. Wskaźnik ciśnienia musi zatrzymać się na zielonym polu.";
		mText [414] = "Koło jest na wyważarce. Najedź na oponę i przesuwaj w dół, aby koło zaczęło się kręcić.";
		// Indices 415 to 418 cover choosing the right wrench size and type from the tool cabinet
		// and turning it left to undo a bolt.
		mText [415] = "Czasami trzeba użyć narzędzi do odkręcenia części. Musisz wybrać odpowiedni rozmiar oraz rodzaj klucza.";
		mText [416] = "Zaznacz klucz, aby przejść do szafki z narzędziami.";
		mText [417] = "Wyciągnij odpowiedni klucz z górnej lub środkowej szuflady.";
		mText [418] = "Świetnie. Śrubę odkręcisz kręcąc kluczem w lewo.";
		mText [419] = "Części oznaczone żółtym kolorem wymagają naprawy.";
		mText [420] = "Poruszaj według pokazanego wzoru, przesuwając lub stukając palcem. W trakcie naprawy zmniejsza się poziom uszkodzenia części.";
		// Indices 421 to 426 explain three mini-games, two entries each: air-conditioning
		// cleaning, resetting the on-board computer, and fitting tensioner rollers. Each pair
		// gives an intro line followed by the instructions.
		mText [421] = "Klimatyzacja to miejsce gdzie bakterie szybko się rozwijają. Do ich usunięcia przygotowane są specjalne preparaty.";
		mText [422] = "Wyróżniamy dwa rodzaje bakterii i dwa rodzaje preparatów. Pamiętaj żeby użyć prawidłowego preparatu na bakterii.";
		mText [423] = "Czasami komputer pokładowy zawiera błędy. Musisz je zresetować ustawiając prawidłowe parametry.";
		mText [424] = "W celu zresetowania utrzymuj suwak przez jakiś czas na wysokości poruszającego się parametru do momentu, aż górna dioda zaświeci się na kolor zielony.";
		mText [425] = "Od czasu do czasu przy tej czynności będzie trzeba założyć rolki napinaczy na odpowiednie miejsca.";
		// Index 426 is the last entry written. A new text needs the next free index, and mText
		// must be able to hold it.
		mText [426] = "W celu założenia rolki chwyć jedną z nich i przeciągnij w miejsce gdzie powinna być przyczepiona. Pamiętaj, żeby założyć wszystkie rolki.";
	}
}
