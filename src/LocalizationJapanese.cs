/// <summary>
/// Fills a shared, integer-keyed table of interface text with Japanese strings through the static
/// Prepare method, while instances hold no state of their own. Prepare writes keys 1 through 426 by
/// plain assignment, so each call overwrites those keys and leaves any other key as it was. mText
/// must be non-null before Prepare runs, and if it is an array it must be at least 427 long, or the
/// first out-of-range assignment throws. Nothing here reads the table or returns a value. Entries
/// keep literal tokens such as %v and \n for the code that displays them to handle.
/// </summary>
public class LocalizationJapanese : Localization
{

    /// <summary>
    /// Constructing an instance fills nothing; the text only reaches mText when the static Prepare
    /// is called, so a new instance on its own leaves the table unchanged.
    /// </summary>
    public LocalizationJapanese()
    {

    }

    /// <summary>
    /// Runs straight through with no branches, writing one string per key, so a second call writes
    /// the same values again and leaves the table as the first call did, including key 2, whose
    /// list is rebuilt rather than appended twice.
    /// </summary>
    public static void Prepare()
    {
        mText[1] = "Car Mechanic Simulator 2016（カーメカニック\u3000シミュレータ\u3000プロ）は自動車好きの皆さんために作られました。";
        // Plain assignment here throws away whatever key 2 held, and that is what keeps a repeated
        // Prepare call from doubling the list: the 13 += lines that follow then append to this
        // fresh string in order.
        mText[2] = "自動車整備士の仕事がどんなにエキサイティングであるかを体験してみてください。";
        // += adds no separator, so each list item starts with its own line break.
        mText[2] += "\n-お客様の自動車の整備・修理を行い、経験を積んでください。";
        mText[2] += "\n-新しい車を修理するためのライセンスを購入してください。";
        mText[2] += "\n-中古車オークションに参加してください。";
        mText[2] += "\n-あなたの整備工場、設備、ツールをグレードアップしてください。";
        mText[2] += "\n-お客様の注文の中からお好みの注文を選んでください。";
        mText[2] += "\n-破損した車の部品を交換したり、修理を行ったりしてください。";
        mText[2] += "\n- 特別なタスクを実行し、賞を受け取ってください。";
        // This segment opens a second list inside the same entry, still appended to key 2, so
        // moving any of these lines moves that text within the single combined string.
        mText[2] += "\nゲームには以下のものが含まれます。";
        mText[2] += "\n-７台の自動車";
        mText[2] += "\n-２つの整備工場と工場をグレードアップする２４の可能性";
        mText[2] += "\n- 200種類以上のパーツ";
        mText[2] += "\n-注文受付数は無制限";
        mText[2] += "\n-特別タスク数無制限";
        // Key 3 is one string of keywords separated by the Japanese comma 、, not a set of separate
        // keys.
        mText[3] = "自動車、機械工、シミュレータ、ガレージ、ギヤヘッド、破損部の修理、修理";
        // The three 。 characters act as an ellipsis and are stored as three separate characters.
        mText[4] = "読み込み中。。。";
        mText[5] = "グラフィックの質";
        mText[6] = "音楽";
        mText[7] = "サウンド";
        mText[8] = "メディア";
        mText[9] = "制作者";
        mText[10] = "チーム";
        mText[11] = "に特別な感謝の言葉をお送りします";
        mText[12] = "ストア";
        mText[13] = "サービス";
        mText[14] = "タスク";
        mText[15] = "あなたは、広告を見て、追加の贈り物を取得しますか";
        mText[16] = "おめでとうございます！";
        mText[17] = "おめでとうございます！タスクを実行しました！";
        // Like many entries below, this one carries the literal marker %v where a value belongs; a
        // reworded translation has to keep that marker, or there is no place left for the value.
        mText[18] = "おめでとうございます！ 新しいプレーヤーレベル：！%v";
        mText[19] = "おめでとうございます！オークションに勝ちました！車を工場に移動させますか";
        mText[20] = "おめでとうございます！カップを獲得します！";
        mText[21] = "新しいレベルが利用できます";
        mText[22] = "新しいパーツがあります";
        mText[23] = "%vの修理をしてください。";
        mText[24] = "修理を開始しますか";
        // Keys 50 to 55 pair with keys 56 to 61: the same six prompts in the same order, with the
        // later set putting $ directly before %v.
        mText[25] = "修理を続行しますか";
        mText[26] = "修理：";
        mText[27] = "部品：";
        mText[28] = "ボーナス";
        mText[29] = "時間";
        mText[30] = "ワークショップ";
        // This is the $ counterpart of key 50; because the two sets are separate keys, a wording
        // change made to one prompt has to be repeated in its partner to keep them matching.
        mText[31] = "合計：";
        mText[32] = "ワークショップのためのボーナス：";
        mText[33] = "ワークショップのための追加ボーナス：";
        mText[34] = "プレーヤーの必要なレベル：";
        mText[35] = "修理完了";
        mText[36] = "先に取り付けてください";
        mText[37] = "先に取り外してください";
        mText[38] = "先に修理してください";
        mText[39] = "先に交換してください";
        mText[40] = "先に購入してください";
        mText[41] = "駐車場に車を置いておきますか。";
        mText[42] = "この車を修理しますか。";
        mText[43] = "すでに整備工場に車が入っています！この車を駐車場に移動して違う車を修理しますか。";
        mText[44] = "工場から車を除きますか。";
        mText[45] = "%vコインを本当に購入しますか。";
        mText[46] = "本当にそれを%vコインで購入しますか。";
        mText[47] = "その車を%vコインで購入しますか。";
        mText[48] = "コインが足りません！追加購入しますか。";
        mText[49] = "コインが足りません！";
        mText[50] = "迅速な部品の取り付けには%vコインかかります。本当に行いますか。";
        mText[51] = "自動加硫修理は%v Coinsかかります。行いますか。";
        mText[52] = "自動クリーニングは%v コインかかります。行いますか。";
        mText[53] = "自動修復は、%v Coinsかかります。行いますか。";
        mText[54] = "自動回転で開ける場合は%vコインが必要です。やりますか。";
        mText[55] = "隠れた修理部分を%vコインで明らかにしますか。";
        mText[56] = "迅速な部品の取り付けには$%vコインかかります。本当に行いますか。";
        mText[57] = "自動加硫修理は$%vかかります。行いますか。";
        mText[58] = "自動クリーニングは$%vコインかかります。行いますか。";
        mText[59] = "自動修復は、$%vかかります。行いますか。";
        mText[60] = "自動回転で開ける場合は$%vコインが必要です。やりますか。";
        mText[61] = "隠れた修理部分を$%vコインで明らかにしますか。";
        mText[62] = "本当にそれを購入しますか。";
        // Keys 63 to 67 are plain notices, unlike the nearby entries that end in か and ask the
        // player a question.
        mText[63] = "間違っています！";
        mText[64] = "部品が間違っています！";
        mText[65] = "まだ修理部分が見つかっていません。";
        mText[66] = "この部品はもう取り外されました。";
        mText[67] = "あなたの駐車場は空車です。";
        mText[68] = "最高の結果";
        mText[69] = "リストア";
        mText[70] = "続行するためにどこかをタップしてください。";
        // Keys 71 to 76 come in pairs, one pair per online service named in the text: each odd key
        // asks to connect and the even key after it asks to disconnect.
        mText[71] = "あなたの成果を共有したり、友人をゲームに招待したりするためFacebookに接続しますか。";
        mText[72] = "Facebookとの接続を解除しますか。";
        mText[73] = "他のプレーヤーとあなたの成果を比べるためにGoogle Play に接続しますか。";
        mText[74] = "Google Play との接続を解除しますか。";
        mText[75] = "他のプレーヤーとあなたの成果を比べるためにGame Centerに接続しますか。";
        mText[76] = "Game Centerとの接続を解除しますか。";
        mText[77] = "ゲーム内の広告を完全に消しますか。";
        mText[78] = "以前購入したものを返却しますか。";
        mText[79] = "私はあなたがこのゲームをプレイするために招待しています！";
        mText[80] = "ゲームに友達を招待！";
        // License entries alternate from key 81 to 96: each odd key holds a two-line title where
        // \n splits the license word from the model name, and the even key after it describes that
        // license, eight models in all.
        mText[81] = "ライセンス\nTown Active";
        mText[82] = "Town Active型の車を修理するライセンスを与えます。";
        mText[83] = "ライセンス\nGrand Vision";
        mText[84] = "Grand Vision型の車を修理するライセンスを与えます。";
        mText[85] = "ライセンス\nCity V3";
        mText[86] = "City V3型の車を修理するライセンスを与えます。";
        mText[87] = "ライセンス\nRoadline TL";
        mText[88] = "Roadline TL 型の車を修理するライセンスを与えます。";
        mText[89] = "ライセンス\nStratos";
        mText[90] = "Stratos型の車を修理するライセンスを与えます。";
        mText[91] = "ライセンス\nFamily Style";
        mText[92] = "Family Style 型の車を修理するライセンスを与えます。";
        mText[93] = "ライセンス\nSport Ranger";
        mText[94] = "Sport Ranger型の車を修理するライセンスを与えます。";
        mText[95] = "ライセンス\nMega Offroad";
        mText[96] = "Mega Offroad 型の車を修理するライセンスを与えます。";
        mText[97] = "最初の自動車整備工場";
        mText[98] = "ここからあなたの自動車整備士のキャリアが始まります。成功を祈ります。がんばって。";
        mText[99] = "一流の整備工場";
        mText[100] = "事業が好調です。整備工場をグレードアップさせましょう。";
        mText[101] = "この整備工場を選びますか。";
        mText[102] = "この設備を選びますか。";
        // Keys 103 to 114 alternate between a workshop element name and its level caption, six
        // elements in all, with each caption using %v for the level number.
        mText[103] = "ゲート";
        mText[104] = "レベル%vのゲート。";
        mText[105] = "フロア";
        mText[106] = "レベル%vのフロア。";
        mText[107] = "壁";
        mText[108] = "レベル%vの壁。";
        mText[109] = "天井";
        mText[110] = "レベル%vの天井。";
        mText[111] = "キャビネット";
        mText[112] = "レベル%vのキャビネット。";
        mText[113] = "換気設備";
        mText[114] = "レベル%vの換気設備。";
        // Tool tiers run as name and description pairs at keys 115 to 120, three tiers, followed
        // by a confirmation prompt at 121; keys 122 to 128 repeat that same shape for the tire
        // equipment.
        mText[115] = "必要最低限のツール";
        mText[116] = "これがなければ簡単な修理も不可能です。";
        mText[117] = "セミプロフェッショナル用ツール";
        mText[118] = "これから何でも直せます。";
        mText[119] = "プロフェッショナル用ツール";
        mText[120] = "このような熟練工が使用するツールは奇跡を起こすことができます。";
        mText[121] = "このツールを選びますか。";
        mText[122] = "必要最低限の加硫修理";
        mText[123] = "タイヤの修理と交換はすべての整備工場で行われる作業です。";
        mText[124] = "セミプロフェッショナルの加硫修理";
        mText[125] = "迅速かつ以前と変わらぬ効果。ボーナス：タイヤ交換20％の時間短縮";
        mText[126] = "プロフェッショナル加硫修理";
        mText[127] = "時は金なり。迅速、効率的かつ簡単。ボーナス：オートバランス";
        mText[128] = "この加硫修理を選びますか。";
        // Keys 129 to 151 are statistic labels; 134 to 141 give one repair-count label per model,
        // in the same model order as the license keys 81 to 96.
        mText[129] = "総得点";
        mText[130] = "整備工場の評判";
        mText[131] = "完了したタスク数";
        mText[132] = "完了した修理件数";
        mText[133] = "短時間・緊急の修理件数";
        mText[134] = "Town Active車の修理件数";
        mText[135] = "Grand Vision車の修理件数";
        mText[136] = "City V3車の修理件数";
        mText[137] = "Roadline TL車の修理件数";
        mText[138] = "Stratos車の修理件数";
        mText[139] = "Family Style車の修理件数";
        mText[140] = "Sport Ranger車の修理件数";
        mText[141] = "Mega Offroad車の修理件数";
        mText[142] = "オークションで勝った件数";
        mText[143] = "稼いだお金";
        mText[144] = "獲得したコイン";
        mText[145] = "プレイヤーの取得ポイント数";
        mText[146] = "修理部品数";
        mText[147] = "交換部品数";
        mText[148] = "加硫修理数";
        mText[149] = "コンピュータの修理件数";
        mText[150] = "空調修理件数";
        mText[151] = "ロールの修理件数";
        // Key 152 is a general award message; from 153 to 215, awards come in triples of title,
        // reason and completed-state text, 21 awards in all.
        mText[152] = "あなたは賞金を獲得しました！";
        mText[153] = "大物";
        mText[154] = "整備工場内の設備すべての購入に対して。";
        mText[155] = "整備工場内の設備をすべて購入。";
        mText[156] = "完全主義者";
        mText[157] = "100のタスク完了に対して。";
        mText[158] = "100のタスク完了。";
        mText[159] = "成功者";
        mText[160] = "$ 1,000,000の利潤に対して。";
        mText[161] = "$ 1,000,000の利潤。";
        mText[162] = "熱心なコレクター";
        mText[163] = "5,000コイン獲得に対して";
        mText[164] = "5,000コイン獲得。";
        mText[165] = "働き者";
        mText[166] = "プレイヤーの10,000ポイント獲得に対して。";
        mText[167] = "プレイヤーが10,000ポイント獲得。";
        mText[168] = "優秀自動車整備士";
        mText[169] = "修理件数500件に対して。";
        mText[170] = "修理件数500件完了。";
        // Keys 171 to 194 are eight of those triples, one per model, again in the license order,
        // so key 171 plus three times a model's position gives its title key, for example 171 + 3
        // × 2 = 177 for the third model.
        mText[171] = "Town Active車のエキスパート";
        mText[172] = "Town Active 車の修理件数100件に対して。";
        mText[173] = "Town Active 車の修理件数100件完了。";
        mText[174] = "Grand Vision 車のエキスパート";
        mText[175] = "Grand Vision 車の修理件数100件に対して。";
        mText[176] = "Grand Vision 車の修理件数100件完了。";
        mText[177] = "City V3車のエキスパート";
        mText[178] = "City V3 車の修理件数100件に対して。";
        mText[179] = "City V3 車の修理件数100件完了。";
        mText[180] = "Roadline TL 車のエキスパート";
        mText[181] = "Roadline TL 車の修理件数100件に対して。";
        mText[182] = "Roadline TL 車の修理件数100件完了。";
        mText[183] = "Stratos 車のエキスパート";
        mText[184] = "Stratos 車の修理件数100件に対して。";
        mText[185] = "Stratos 車の修理件数100件完了。";
        mText[186] = "Family Style車のエキスパート";
        mText[187] = "Family Style 車の修理件数100件に対して。";
        mText[188] = "Family Style 車の修理件数100件完了。";
        mText[189] = "Sport Ranger 車のエキスパート";
        mText[190] = "Sport Ranger 車の修理件数100件に対して。";
        mText[191] = "Sport Ranger 車の修理件数100件完了。";
        mText[192] = "Mega Offroad 車のエキスパート";
        mText[193] = "Mega Offroad 車の修理件数100件に対して";
        mText[194] = "Mega Offroad 車の修理件数100件完了。";
        mText[195] = "不屈のプレーヤー";
        mText[196] = "オークション100件の勝利に対して。";
        mText[197] = "オークション100件に勝ちました。";
        mText[198] = "ターミネーター";
        mText[199] = "自動車部品の交換2000件に対して。";
        mText[200] = "自動車部品の交換2000件完了。";
        mText[201] = "熟練者";
        mText[202] = "自動車の部品修理を500件完了したことに対して。";
        mText[203] = "自動車の部品修理を500件完了。";
        mText[204] = "加硫修理工";
        mText[205] = "加硫修理を50件完了したことに対して。";
        mText[206] = "加硫修理を50件完了。";
        mText[207] = "コンピュータマニア";
        mText[208] = "コンピュータを50件修理したことに対して。";
        mText[209] = "コンピュータ修理を50件完了。";
        mText[210] = "きれい好き";
        mText[211] = "エアコンを50台修理したことに対して。";
        mText[212] = "エアコン修理を50台完了。";
        mText[213] = "エキスパート";
        mText[214] = "ローラーを50件修理したことに対して。";
        mText[215] = "ローラ修理50件完了。";
        // Keys 216 and 217 are a coin-pack title and description with %v for the amount; 218 and
        // 219 use the same title and description shape for the ad-removal purchase.
        mText[216] = "コイン%v";
        mText[217] = "コインを%v購入してください。";
        mText[218] = "広告を消す";
        mText[219] = "ゲーム内の広告を消します。";
        // Keys 220 to 255 are customer complaint sentences describing symptoms; none contains a
        // marker, so rewording them touches no value substitution.
        mText[220] = "エンジンの起動時に問題があります。";
        mText[221] = "エンジンがすぐに始動しません。";
        mText[222] = "エンジンが始動するまで何回かキーを回します。";
        mText[223] = "エンジンが始動するまで何回かキーを回します。";
        mText[224] = "スタート時に車の揺れを感じます。";
        mText[225] = "エンジンを始動させるとコントロールパネルのライトが消えて、それでもう動きません。";
        mText[226] = "エンジンのアイドリングが不安定です。";
        mText[227] = "加速時にエンストします。";
        mText[228] = "ブレーキを踏むと、車体の前方でキーキーという異音がします。";
        mText[229] = "運転時に車体が右に寄っていきます。";
        mText[230] = "ブレーキをかけると、車体の後方でキーキーという異音がします。";
        mText[231] = "走行中左に寄ります。";
        mText[232] = "ブレーキが正常に作動しません。";
        mText[233] = "停止距離が長くなりました。";
        mText[234] = "カーブ走行時に車線をはみ出してしまいます。";
        mText[235] = "運転中ハンドルが振動します。";
        mText[236] = "窓が閉まっていても排気ガスの臭いがします。";
        mText[237] = "車内に排気ガスの臭いがします。";
        mText[238] = "小さなデコボコがある道を走っていると、シャーシからきしむ音がします。";
        mText[239] = "ひどいデコボコの道を走っていると、車体の後方で大きなきしむ音がします。";
        mText[240] = "走行中、車から大きい音がするようになりました。";
        mText[241] = "車から大きい音がします。";
        mText[242] = "シャーシに振動を感じます。";
        mText[243] = "いつもシャーシにきしむ音がするのを感じます。";
        mText[244] = "何かでフロントガラスが破損しました。";
        mText[245] = "リアウィンドウを交換する必要があります。";
        mText[246] = "左側のガラスが破損しています。";
        mText[247] = "右側のガラスを交換する必要があります。";
        mText[248] = "フロントライトがオンにならない場合があります。";
        mText[249] = "リアライトが作動しません。";
        mText[250] = "右フロントライトが破損しています。";
        mText[251] = "左リアライトが機能していません。";
        mText[252] = "エアコンから不快な臭いがします。";
        mText[253] = "エアコンが正常に作動していません。";
        mText[254] = "表示パネル上に読めないシンボルがあります。";
        mText[255] = "コントロールパネルの表示は一定の時間でオフになります。";
        // Key 256 differs from the complaints above it: it is an instruction to swap broken parts
        // for premium ones.
        mText[256] = "故障した部品をプレミアム部品に交換してください。";
        // Keys 257 to 261 are short one-word labels for money figures.
        mText[257] = "価値";
        mText[258] = "価格";
        mText[259] = "利益";
        mText[260] = "費用";
        mText[261] = "販売";
        // Keys 262 to 283 are task goals, each with %v for the target count or level; keys 284 to
        // 297 are goals with no marker, each naming one fixed purchase.
        mText[262] = "%v回修理を行ってください";
        mText[263] = "指定された時間以内に%v回修理を行ってください";
        mText[264] = "不良部品を%v回交換してください";
        mText[265] = "部品を%v回修理してください";
        mText[266] = "エンジン内の故障した部品を%v回交換してください";
        mText[267] = "シャーシ内の故障した部品を%v回交換してください";
        mText[268] = "タイヤ内の故障した部品を%v回交換してください";
        mText[269] = "エンジン内の部品を%v回修理してください";
        mText[270] = "シャーシ内の部品を%v回修理してください";
        mText[271] = "タイヤ内の部品を%v回修理してください";
        mText[272] = "%v\u3000$を稼いでください";
        mText[273] = "%v部品を購入してください";
        mText[274] = "%vの部品の診断";
        mText[275] = "ポイント%vを獲得してください";
        mText[276] = "整備工場%vポイントを獲得してください";
        mText[277] = "%v回加硫修理を行ってください";
        mText[278] = "割れたウインドガラスを%v回交換してください";
        mText[279] = "壊れたライトを%v回交換してください";
        mText[280] = "オンボードコンピューターを%v回修理してください";
        mText[281] = "壊れたライトを%v回修理してください";
        mText[282] = "%vのプレーヤーレベルを獲得してください";
        mText[283] = "%vの整備工場レベルを獲得してください";
        mText[284] = "Grand Visionのライセンスを購入してください";
        mText[285] = "City V3のライセンスを購入してください";
        mText[286] = "Roadline TL のライセンスを購入してください";
        mText[287] = "Stratos のライセンスを購入してください";
        mText[288] = "Family Style のライセンスを購入してください";
        mText[289] = "Sport Rangerのライセンスを購入してください";
        mText[290] = "Mega Offroadの ライセンスを購入してください";
        mText[291] = "セミプロフェッショナル用のツールを購入してください";
        mText[292] = "プロフェッショナル用のツールを購入してください";
        mText[293] = "セミプロフェッショナルの加硫装置を購入してください";
        mText[294] = "プロフェッショナルの加硫装置を購入してください";
        mText[295] = "最良の自動車整備工場を購入してください";
        mText[296] = "プロフェッショナルな自動車整備工場を購入してください";
        mText[297] = "専門的な自動車整備工場を購入してください";
        // Keys 298 to 368 are part names; a variant with a maker prefix comes directly after the
        // plain part it extends, as the steering entries at 308 and 309 show.
        mText[298] = "ガラス（左前）";
        mText[299] = "ガラス（左中）";
        mText[300] = "ガラス（左後）";
        mText[301] = "ガラス（右前）";
        mText[302] = "グラス（右中）";
        mText[303] = "ガラス（右後）";
        mText[304] = "後ろのガラス";
        mText[305] = "フロントガラス";
        mText[306] = "小ガラス（左中）";
        mText[307] = "小ガラス（右中）";
        mText[308] = "ステアリング";
        mText[309] = "Delphiのステアリング";
        mText[310] = "A制輪子\u3000";
        mText[311] = "Delphi A制輪子";
        mText[312] = "TRW A 制輪子";
        mText[313] = "B 制輪子";
        mText[314] = "Delphi B 制輪子\u3000";
        mText[315] = "TRW B制輪子";
        mText[316] = "タイヤ";
        mText[317] = "ブレーキキャリパー";
        mText[318] = "ブレーキディスク";
        mText[319] = "Delphiのブレーキディスク";
        mText[320] = "サスペンションアーム（左前）";
        mText[321] = "Delphiのサスペンションアーム（左前）";
        mText[322] = "サスペンションアーム（右前）";
        mText[323] = "Delphiのサスペンションアーム（右前）";
        mText[324] = "サスペンションアーム（左後）";
        mText[325] = "Delphiのサスペンションアーム（左後）";
        mText[326] = "サスペンションアーム（右後）";
        mText[327] = "Delphiのサスペンションアーム（右後）";
        mText[328] = "ヘッドライト（左）";
        mText[329] = "ヘッドライト（右）";
        mText[330] = "リアライト（左）";
        mText[331] = "リアライト（右）";
        mText[332] = "触媒";
        mText[333] = "チューブA-1タイプ（型）";
        mText[334] = "チューブA-2タイプ";
        mText[335] = "チューブBタイプ";
        mText[336] = "サイレンサーA-1タイプ";
        mText[337] = "サイレンサーA-2タイプ";
        mText[338] = "サイレンサーBタイプ";
        mText[339] = "チューブAタイプ";
        mText[340] = "チューブCタイプ";
        mText[341] = "サイレンサーAタイプ";
        mText[342] = "チューブC-1タイプ";
        mText[343] = "チューブC-2タイプ";
        mText[344] = "燃料ポンプ";
        mText[345] = "Delphiフューエルポンプ";
        mText[346] = "バッテリー";
        mText[347] = "交流発電機";
        mText[348] = "エアフィルター";
        mText[349] = "エアフィルターパイプ";
        mText[350] = "ケーブル（セット）";
        mText[351] = "Delphiイグニッションコイル（セット）";
        mText[352] = "コレクター";
        mText[353] = "ベルト";
        mText[354] = "蓋";
        mText[355] = "ローラー（セット）";
        mText[356] = "スターター";
        mText[357] = "ギヤボックス";
        mText[358] = "流量計";
        mText[359] = "Delphiの流量計";
        mText[360] = "ベルト（2）";
        mText[361] = "ラジエータ";
        mText[362] = "ターボパイプ1";
        mText[363] = "ターボパイプ2";
        mText[364] = "ターボチャージャー";
        mText[365] = "ターボ冷却";
        mText[366] = "ターボパイプ3";
        mText[367] = "コンピュータ";
        mText[368] = "エアコン";
        // Keys 369 to 379 are short prompts that point the player at one interface element each,
        // and keys 380 to 426 are the longer tutorial messages, numbered in the order of the steps
        // they narrate.
        mText[369] = "指示可能なジョブのリストをクリックしてください";
        mText[370] = "最初の注文をクリックしてください";
        mText[371] = "戻るをクリックしてください";
        mText[372] = "修理をクリックしてください";
        mText[373] = "診断をスタートしてください";
        mText[374] = "解体のボタンをクリックしてください";
        mText[375] = "取り外した部品のボタンをクリックしてください";
        mText[376] = "実行可能なタスクのリストをクリックしてください";
        mText[377] = "ショップをクリックしてください";
        mText[378] = "上のパネルをクリックしてください";
        mText[379] = "取り付けのボタンをクリックしてください";
        mText[380] = "Car Mechanic Simulator 2016（カーメカニック\u3000シミュレータ\u3000プロ）へようこそ。";
        mText[381] = "トップメニューは稼いだお金、プレイヤーレベル、獲得したコインについての情報です。";
        mText[382] = "時間を無駄にしないでください。最初のお客様がすでに待っています。";
        mText[383] = "最初の注文を選び、お客様の注文を読んで受け入れてください。";
        mText[384] = "車はもう整備工場の中です。修理を始めるために車にマークを付けてください。";
        mText[385] = "修理部品は次のグループに分けてあります。ライト、ガラス、インテリア、タイヤ、エンジンとシャーシです。";
        mText[386] = "インテリアのグループに入るには、最初にドアを開ける必要があります。";
        mText[387] = "では、ダッシュボードにマークを付けてください。";
        mText[388] = "エンジンのグループには車のボンネットにマークを付けると入れます。";
        mText[389] = "シャーシのグループに入るには車のシャーシにマークを付けてください。";
        mText[390] = "この車にはタイヤに問題があります。";
        mText[391] = "今の修理に関する情報を見てみましょう。そこにすでに診断された故障部分が見えます。";
        mText[392] = "どのタイヤが壊れているか分かりませんので、まずそれを見つける必要があります。";
        mText[393] = "このタイヤは、赤い色をしていますので、交換する必要があります。正常な部品は緑色であり、修理の必要がある部品は黄色です。";
        mText[394] = "タイヤを交換するには、まずそれを取り外さなければなりません。";
        mText[395] = "取り外した部品はすべて一ヶ所に集められています。";
        mText[396] = "そこで新しい部品に交換したり、修理したりすることができます。正常な部品だけもう一度取り付けることができます。";
        mText[397] = "タイヤをマークし、新しいものと交換し、所定の位置に取り付けてください。";
        mText[398] = "交換するタイヤを倉庫から選んでください。";
        mText[399] = "これで交換する部品を所定の位置に取り付けられます。";
        mText[400] = "すばらしい！あなたはこの修理により、お金のほかにプレーヤーポイントが受け取れます。";
        mText[401] = "次の注文で迅速な修理を行った場合、あなたは追加ボーナスを獲得することができます。";
        mText[402] = "忘れないでください！修理を終了するためには、故障した部分をすべて修理するか、部品を交換する必要があります。";
        mText[403] = "ゲーム中に、追加の特別タスクを実行することができます。";
        mText[404] = "特別タスクを実行したら、ゲームの進行に役立つコインを受け取ることができます。";
        mText[405] = "特別なタスクを実行した後、あなたがお金を受け取ることができます。";
        mText[406] = "いつでも自分のキャリアなどを確認することができます。";
        mText[407] = "オークションで中古車を入札し、それを修理して高価格で販売することができます。";
        mText[408] = "車はいつでも駐車場に車を入れることができ、また戻したくなったら同じ状態で受け取ることができます。";
        mText[409] = "定期的に自分の能力を開発するために、普段からショップをチェックしてください。プレーヤーのレベルが上がるたびに、新しい部品を修復できるようになり、よりたくさんワークショップのアップグレードと新しい車のライセンスにアクセスできるようになります。";
        mText[410] = "これは自動車整備士として冒険を始めるために必要なものすべてです。では、がんばってください！";
        // Keys 411 to 414 narrate the tire steps in sequence: remove the tire by turning right,
        // fit the new one by turning the other way, inflate it into the green zone, then balance
        // it.
        mText[411] = "では、タイヤの加硫修理を行います。ふちをマウスでなぞり、タイヤが外れるまで右に回してください。";
        mText[412] = "新しいタイヤを取り付けなければなりません。反対方向に回しましょう。";
        mText[413] = "空気を入れてください。圧力計はグリーンの部分で停止する必要があります。";
        mText[414] = "タイヤはバランサーにあります。タイヤをマウスでなぞって、タイヤが回るように下に移動してください。";
        // Keys 415 to 418 cover choosing and using a wrench, 419 and 420 part repair, 421 and 422
        // air-conditioning cleaning, 423 and 424 the onboard computer reset, and 425 and 426, the
        // last keys Prepare writes, fitting the tensioner rolls.
        mText[415] = "時には部品を取り除くためにツールを使用する必要があります。その場合は正しいサイズと自在スパナの種類を選ばなければなりません。";
        mText[416] = "ツールが入っているキャビネットに行くため、鍵にマーク付けてください。";
        mText[417] = "上段または中段の引き出しから適当な自在スパナを出してください。";
        mText[418] = "最高です！自在スパナを左回しすればネジがはずれます。";
        mText[419] = "黄色でマー\u200B\u200Bクされた部品は修理の必要があります。";
        mText[420] = "示されたパターンに従って指を動かしたり、タップしたりしながら移動してください。修理中は部品の故障レベルが小さくなります。";
        mText[421] = "エアコンは細菌が急速に繁殖する場所です。それを殺菌するために特別な薬品が用意されています。";
        mText[422] = "２種類の細菌と2種類の薬品があります。殺菌に有効な適切な薬品を使用してください。";
        mText[423] = "時々オンボードコンピュータにエラーが起こることがあります。この場合には正しいパラメーターを設定しリセットしてください。";
        mText[424] = "リセットするにはトップのLEDが緑色に点灯するまで、しばらくの間ツマミでパラメータの高さを一定に維持してください。";
        mText[425] = "時々この作業で適切な個所にテンショナーロールを取り付ける必要があります。";
        mText[426] = "ロールを取り付けるためには、一つをつかんで、取り付け個所まで引っ張ってください。ロールはすべて取り付けなければなりません。";

    }

}
