/// <summary>
/// Supplies Chinese text for the game's interface by writing fixed strings into mText, the table
/// that LocalizationChinese takes over from Localization. Because Prepare is static and uses mText
/// without qualification, mText has to be a static member, so it is one table shared across
/// instances rather than one per object. The number on each assignment, not its place in the
/// method, decides which slot a string lands in; slots are written once, in rising order, except
/// where noted. Strings containing %v keep that token as literal text, since Prepare fills in no
/// values.
/// </summary>
public class LocalizationChinese : Localization {
	/// <summary>
	/// The constructor does nothing, so creating an instance does not fill mText; only a call to
	/// Prepare does.
	/// </summary>
	public LocalizationChinese() {

	}

	/// <summary>
	/// Writes slots 1 through 426 one by one and returns nothing; slot 0 and any slot not named
	/// below keep whatever value they held before the call.
	/// </summary>
	public static void Prepare()
	{
		// Slots 1 to 3 hold a one-line tagline, the longer multi-line description built below, and
		// a comma-separated list of keywords.
		mText[1] = "Car Mechanic Simulator是最重要的游戏为每一个车迷。";

		// The first line uses = and the rest use +=, so running Prepare again replaces this text
		// instead of appending a second copy. The pieces are joined in the order written, each on
		// a line of its own.
		mText[2] = "试一试当修理汽车师多少迷人。";
		mText[2] += "\n- 维修汽车，获得经验";
		mText[2] += "\n- 为修理各种汽车买执照";
		mText[2] += "\n- 参加二手汽车拍卖";
		mText[2] += "\n- 升级你的修理厂，设备和工具";
		mText[2] += "\n- 在各种可利用的任务中选择最有趣的";
		mText[2] += "\n- 更换或修理坏了车零件";
		mText[2] += "\n- 作特殊使命，获得奖品";
		mText[2] += "\n游戏包括：";
		mText[2] += "\n- 7辆基本汽车";
		mText[2] += "\n- 2所不同的修理厂，24个发展方式";
		mText[2] += "\n- 200多各种车零件";
		mText[2] += "\n- 无限数的任务";
		mText[2] += "\n- 无限数的特殊使命";

		// A single string whose terms are separated by full-width Chinese commas, not ASCII ones,
		// so any code splitting it on ',' would get back the whole string.
		mText[3] = "汽车，汽车技工，模拟器，车库，车狂热家，修理，修理";

		// Slots 5 to 11 are short labels, ranging from graphics quality and music to credits
		// headings such as publisher and team.
		mText[4] = "加载中。。。";

		mText[5] = "图形质量";
		mText[6] = "音乐";
		mText[7] = "声音";
		mText[8] = "媒介";
		mText[9] = "出版家";
		mText[10] = "团队";
		mText[11] = "特别感谢";

		mText[12] = "商店";
		mText[13] = "维修";
		mText[14] = "任务";
		mText[15] = "你要看广告获得新的礼品？";
		mText[16] = "祝贺！";
		mText[17] = "祝贺你！\n任务完成了！";
		// Slots 45 to 47 place %v before the word for coins, so the inserted text comes right
		// before it.
		mText[18] = "祝贺你！\n%v玩家的新水平";
		mText[19] = "祝贺，你赢得拍卖！你要搬车到修理厂吗？";
		mText[20] = "祝贺你！\n你赢得奖杯！";
		mText[21] = "水平的新元素可以获";
		mText[22] = "新零件可以获";
		mText[23] = "作%v个维修。";
		mText[24] = "你要开始维修吗？";
		mText[25] = "你要继续维修吗？";
		mText[26] = "维修：";
		mText[27] = "零件：";
		mText[28] = "奖金";
		mText[29] = "时间";
		mText[30] = "车间";
		mText[31] = "总共：";
		mText[32] = "车间的奖金:";
		mText[33] = "车间 额外的奖金:";
		mText[34] = "要求等级的玩家:";
		mText[35] = "修好了！";
		mText[36] = "首先安装";
		mText[37] = "首先分解";
		mText[38] = "首先修理";
		mText[39] = "首先更换";
		mText[40] = "首先购买";
		mText[41] = "你要搬这辆车到停车场吗？";
		mText[42] = "你要修理这辆车吗？";
		mText[43] = "修理厂里已经有一辆车！你要搬这辆车到停车场，选择新一辆吗？";
		mText[44] = "你要从修理厂里这辆车拿出来吗？";
		mText[45] = "你真的要买%v个硬币吗？";
		mText[46] = "你真的要花%v个硬币吗？";
		mText[47] = "你要买这辆车%v个硬币吗？";
		mText[48] = "你没有足够的硬币！你要买硬币吗？";
		// Slot 49 is never assigned here, so it keeps its earlier contents. Slots 50 to 55 offer
		// paid shortcuts priced in coins, and slots 56 to 61 repeat the same six offers in the
		// same order priced with a $ sign; for example, the auto-wash offer is slot 52 in coins
		// and slot 58 in dollars, six apart.
		mText[50] = "快速安装所有的零件买%v个硬币。你要开始吗？";
		mText[51] = "自动流花买%v个硬币。你要开始吗？";
		mText[52] = "自动洗车买%v个硬币。你要开始吗？";
		mText[53] = "自动修理买%v个硬币。你要开始吗？";
		mText[54] = "自动取下买%v个硬币。你要开始吗？";
		mText[55] = "你要买%v硬币揭开所有的隐维修零件吗？";
		mText[56] = "快速安装所有的零件$%v。你要开始吗？";
		mText[57] = "自动流花$%v。你要开始吗？";
		mText[58] = "自动洗车$%v。你要开始吗？";
		mText[59] = "自动修理$%v。你要开始吗？";
		mText[60] = "自动取下$%v。你要开始吗？";
		mText[61] = "你要$%v揭开所有的隐维修零件吗？";
		mText[62] = "你真的要买这个吗？";
		// Slot 91 is another license title of the kind described at slot 111, and slot 92 is its
		// description.
		mText[63] = "你选择不对的扳钳！";
		mText[64] = "你选择不对的零件！";
		mText[65] = "你还没有找到损坏了零件。";
		mText[66] = "这个零件已经分解了。";
		mText[67] = "你的停车场是空的";

		mText[68] = "最好成绩";
		mText[69] = "更新";
		mText[70] = "为了继续触摸任何地方";
		mText[71] = "你要连接Facebook以便宣传成绩或邀请好友吗？";
		mText[72] = "你要断开Facebook联接吗？";
		mText[73] = "你要连接Google Play以便你的成绩与他人的成绩比较吗？";
		mText[74] = "你要断开Google Play联接吗？";
		mText[75] = "你要连接Game Center以便你的成绩与她热的成绩比较吗？";
		mText[76] = "你要断开Game Center联接吗？";
		mText[77] = "你要十分关闭广告在游戏中吗？";
		mText[78] = "你要带回已购买了东西吗？";
		mText[79] = "欢迎你加入游戏！";
		mText[80] = "邀请朋友加入游戏！";

		// Slots 81 to 96 form eight pairs: each odd slot is a license title that begins with a
		// line break, and the even slot after it says which car model the license allows you to
		// repair.
		mText[81] = "\nTown Active执照";
		mText[82] = "允许维修Town Active车辆。";
		mText[83] = "\nGrand Vision执照";
		mText[84] = "允许维修Grand Vision车辆。";
		mText[85] = "\nCity V3执照";
		mText[86] = "允许维修City V3车辆。";
		mText[87] = "\nRoadline TL执照";
		mText[88] = "允许维修Roadline TL车辆。";
		mText[89] = "\nStratos执照";
		mText[90] = "允许维修Stratos车辆。";
		mText[91] = "\nFamily Style执照";
		mText[92] = "允许维修Family Style车辆。";
		mText[93] = "\nSport Ranger执照";
		mText[94] = "允许维修Sport Ranger车辆。";
		mText[95] = "\nMega Offroad执照";
		mText[96] = "允许维修Mega Offroad车辆。";

		mText[97] = "基本修理厂";
		// Slots 128 to 133 pair the basic and the renowned garage with a description each, then
		// ask for confirmation of a garage and of a piece of equipment.
		mText[98] = "你在这里开始当汽车修理师。\n祝贺你！";
		mText[99] = "有名的修理厂";
		mText[100] = "因为你的生意在繁荣，所以你需要更有名的修理厂。";
		mText[101] = "你要选择这所修理厂？";
		mText[102] = "你要选择这个设备？";

		// Slots 103 to 114 form six pairs of a garage part name and its level line; in "%v.水平门口。"
		// the dot after %v is part of the text, so a value of 2 would read "2.水平门口。".
		mText[103] = "门口";
		mText[104] = "%v.水平门口。";
		mText[105] = "地板";
		mText[106] = "%v.水平地板。";
		mText[107] = "墙壁";
		mText[108] = "%v.水平墙壁。";
		mText[109] = "天花板";
		mText[110] = "%v.水平天花板。";
		mText[111] = "柜子";
		mText[112] = "%v.水平柜子。";
		mText[113] = "通风";
		mText[114] = "%v.水平通风。";

		// Slots 115 to 120 describe three tool sets in rising grade, each as a name followed by a
		// description; slot 121 asks for confirmation.
		mText[115] = "基本成套工具";
		mText[116] = "假如你没有这些工具，修理不了最简单的事。";
		mText[117] = "半职业的工具";
		mText[118] = "从现在起没有任何修理发现问题。";
		mText[119] = "职业的工具";
		mText[120] = "在专家手中这些工具创造奇迹。";
		mText[121] = "你要选择这套工具吗？";

		// Slots 122 to 128 follow the same pattern as the tool sets: three grades as name and
		// description pairs, then a confirmation question.
		mText[122] = "基本硫化";
		mText[123] = "修理，更换车轮在每个修理厂是必要的。";
		mText[124] = "半职业的硫化";
		mText[125] = "更快，结果仍然满意。红利：20%更快车轮换。";
		mText[126] = "职业的硫化";
		mText[127] = "一寸光阴一寸金。快地，有效地，轻易地。红利：自动平衡。";
		mText[128] = "你要选择这个硫化吗？";

		// Slots 129 to 151 are the labels for the statistics screen; slots 134 to 141 name the
		// same eight car models, in the same order, as the licenses above.
		mText[129] = "总分";
		mText[130] = "修理厂的声誉";
		mText[131] = "完成的维修数量";
		mText[132] = "所有完成的维修数量";
		mText[133] = "快速维修和紧急维修数量";
		mText[134] = "Town Active车完成的维修数量";
		mText[135] = "Grand Vision车完成的维修数量";
		mText[136] = "City V3车完成的维修数量";
		mText[137] = "Roadline TL车完成的维修数量";
		mText[138] = "Stratos车完成的维修数量";
		mText[139] = "Family Style车完成的维修数量";
		mText[140] = "Sport Ranger车完成的维修数量";
		mText[141] = "Mega Offroad车完成的维修数量";
		mText[142] = "赢得拍卖数量";
		mText[143] = "赚得钱";
		mText[144] = "累积硬币";
		mText[145] = "玩家获得分";
		mText[146] = "修理零件数量";
		mText[147] = "更换零件数量";
		mText[148] = "硫化数量";
		mText[149] = "修理电脑数量";
		mText[150] = "修理空调数量";
		mText[151] = "修理卷数量";

		mText[152] = "你得奖！";
		// Slots 153 to 215 hold 21 awards, each taking three slots in a row: title, requirement,
		// then the message shown when the award is earned. The second award, for example, uses
		// slots 156, 157 and 158.
		mText[153] = "大鱼";
		mText[154] = "为购买所有的修理厂部分。";
		mText[155] = "所有的修理厂部分买了。";
		mText[156] = "完美家";
		mText[157] = "为100个任务。";
		mText[158] = "100个任务完成了。";
		mText[159] = "成功者";
		// The amounts in award texts use dots to group thousands, as in $1.000.000 and 5.000; they
		// are fixed text, not numbers formatted at run time.
		mText[160] = "为赚得$1.000.000。";
		mText[161] = "$1.000.000赚得。";
		mText[162] = "顽强的收藏家";
		mText[163] = "为获得5.000硬币。";
		mText[164] = "5.000硬币获得。";
		mText[165] = "工作巨人";
		mText[166] = "为获得10.000玩家分。";
		mText[167] = "10.000玩家分获得。";
		mText[168] = "维修师傅";
		mText[169] = "为500个维修。";
		mText[170] = "500个维修完成了。";
		mText[171] = "Town Active的专家";
		mText[172] = "为完成100个Town Active车维修。";
		mText[173] = "100个Town Active车维修完成了。";
		mText[174] = "Grand Vision的专家";
		mText[175] = "为完成100个Grand Vision车维修。";
		mText[176] = "100个Grand Vision车维修完成了。";
		mText[177] = "City V3的专家";
		mText[178] = "为完成100个City V3车维修。";
		mText[179] = "100个City V3车维修完成了。";
		// Slots 216 and 217 name a coin pack and its purchase line with %v in place of the amount;
		// slots 218 and 219 are the label and description for the remove-ads purchase.
		mText[180] = "Roadline TL的专家";
		mText[181] = "为完成100个Roadline TL车维修。";
		mText[182] = "100个Roadline TL车维修完成了。";
		mText[183] = "Stratos的专家";
		// Slots 220 to 256 are customer complaints written in the first person, each one
		// describing a symptom of a damaged part, from starting trouble to broken lights and
		// faulty electronics.
		mText[184] = "为完成100个Stratos车维修。";
		mText[185] = "100个Stratos车维修完成了。";
		mText[186] = "Family Style的专家";
		mText[187] = "为完成100个Family Style车维修。";
		mText[188] = "100个Family Style车维修完成了。";
		mText[189] = "Sport Ranger的专家";
		mText[190] = "为完成100个Sport Ranger车维修。";
		mText[191] = "100个Sport Ranger车维修完成了。";
		mText[192] = "Mega Offroad的专家";
		mText[193] = "为完成100个Mega Offroad车维修。";
		mText[194] = "100个Mega Offroad车维修完成了。";
		mText[195] = "强硬的玩家";
		mText[196] = "为赢得100个拍卖。";
		mText[197] = "100个拍卖赢得。";
		mText[198] = "终结者";
		mText[199] = "为更换2.000个车零件。";
		mText[200] = "2.000个车零件更换了。";
		mText[201] = "手巧的人";
		mText[202] = "为修理500个车零件。";
		mText[203] = "500个车零件修理了。";
		mText[204] = "硫化家";
		mText[205] = "为完成50个硫化。";
		mText[206] = "50个硫化完成了。";
		mText[207] = "电脑专家";
		mText[208] = "为完成50个电脑修理。";
		mText[209] = "50个电脑修理完成了。";
		mText[210] = "特别爱干净人";
		mText[211] = "为完成50个空调修理。";
		mText[212] = "50个空调修理完成了。";
		mText[213] = "专家";
		mText[214] = "为完成50卷修理。";
		mText[215] = "50卷修理完成了。";
		mText[216] = "%v个硬币";
		mText[217] = "购买%v个硬币。";
		mText[218] = "关闭广告";
		mText[219] = "关闭广告在游戏中。";

		// Slots 257 to 261 are one-word labels for value, price, profit, payment and sales.
		mText[220] = "开始发动机出现问题。";
		mText[221] = "发动机从来不立即开始。";
		mText[222] = "为了保持发动机移动我几次启动。";
		mText[223] = "为了启动发动机我几次开始。";
		mText[224] = "发动的时候我觉得急拉。";
		// Slots 262 to 297 are objectives; those with %v expect a count or an amount, as in slot
		// 272, where the token follows a $ sign. The rest, from 284 on, name a single purchase.
		mText[225] = "启动发动机的时候指示灯关，没有别的效果。";
		mText[226] = "缓慢的时候发动机移动不稳定。";
		mText[227] = "加速的时候发动机打断。";
		mText[228] = "制动的时候我在车前部听到明显尖叫声。";
		mText[229] = "开车的时候汽车向右转太多了。";
		mText[230] = "制动的时候我在车后部听到明显尖叫声。";
		mText[231] = "开车的时候汽车向左转太多了。";
		mText[232] = "制动器出现问题。";
		mText[233] = "煞车距离变多长了。";
		mText[234] = "转汽车的时候保持方向出现问题。";
		mText[235] = "开车的时候方向盘明显地振动。";
		mText[236] = "虽然车窗关了，但是车内闻到废气。";
		mText[237] = "汽车内我闻到废气。";
		mText[238] = "在不平的路上，底盘发出振动。";
		mText[239] = "起伏路上我在车后部听到大声振动。";
		mText[240] = "开车时汽车大声移动。";
		mText[241] = "汽车大声移动。";
		mText[242] = "我觉得底盘在振动。";
		mText[243] = "我一直听到底盘发出撞击声。";
		mText[244] = "前窗损坏了。";
		mText[245] = "我要更换后窗。";
		mText[246] = "车窗左边损坏了。";
		mText[247] = "我要更换右车窗。";
		mText[248] = "前灯有时候打不开。";
		mText[249] = "尾灯损坏了。";
		mText[250] = "右前灯损坏了。";
		mText[251] = "左尾灯损坏了。";
		mText[252] = "空调坏气味了。";
		mText[253] = "空调出现问题。";
		mText[254] = "在显示板上看到不能读的符号。";
		mText[255] = "显示板有时候关掉。";
		mText[256] = "我要损坏零件换成高质量零件。";

		mText[257] = "价值";
		mText[258] = "价格";
		mText[259] = "利润";
		// Slots 298 to 368 name parts; where a brand name appears, as in slots 309 or 311, that
		// string is a separate entry from the plain part name just before it.
		mText[260] = "付费";
		mText[261] = "销路";

		mText[262] = "修理%v次";
		mText[263] = "修理在指定时间%v次";
		mText[264] = "更换损坏了零件%v次";
		mText[265] = "修理零件%v次";
		mText[266] = "更换发动机损坏了零件%v次";
		mText[267] = "更换底盘损坏了零件%v次";
		mText[268] = "更换车轮损坏了零件%v次";
		mText[269] = "修理发动机零件%v次";
		mText[270] = "修理底盘零件%v次";
		mText[271] = "修理车轮零件%v次";
		mText[272] = "赚 $%v";
		mText[273] = "购买 %v 零件";
		mText[274] = "诊断零件%v次";
		mText[275] = "获%v玩家分";
		mText[276] = "获%v车间分";
		mText[277] = "硫化%v次";
		mText[278] = "更换损坏了车窗%v次";
		mText[279] = "更换损坏了车灯%v次";
		mText[280] = "修理机载计算机%v次";
		mText[281] = "修理损坏了车灯%v次";
		mText[282] = "获%v玩家水平";
		mText[283] = "获%v修理厂水平";
		mText[284] = "购买Grand Vision执照";
		mText[285] = "购买City V3执照";
		mText[286] = "购买Roadline TL执照";
		mText[287] = "购买Stratos执照";
		mText[288] = "购买Family Style执照";
		mText[289] = "购买Sport Ranger执照";
		mText[290] = "购买Mega Offroad执照";
		mText[291] = "购买半职的业工具";
		mText[292] = "购买职业的工具";
		mText[293] = "购买半职业的硫化";
		// Exhaust pipes and mufflers carry type codes such as A-1, B and C-2; slots 333 to 343 are
		// not in code order, so A-type pipe is slot 339 while A-1 is slot 333.
		mText[294] = "购买职业的硫化";
		mText[295] = "购买有名的修理厂";
		mText[296] = "购买职业的修理厂";
		mText[297] = "购买专门的修理厂";
		mText[298] = "车窗（左前）";
		mText[299] = "车窗（左中）";
		mText[300] = "车窗（左后）";
		mText[301] = "车窗（右前）";
		mText[302] = "车窗（右中）";
		mText[303] = "车窗（右后）";
		mText[304] = "后窗";
		mText[305] = "前窗";
		mText[306] = "小窗（左中）";
		mText[307] = "小窗（右中）";
		mText[308] = "转向轴";
		mText[309] = "Delphi转向轴";
		mText[310] = "A楔子";
		mText[311] = "Delphi A楔子";
		mText[312] = "TRW A楔子";
		mText[313] = "B楔子";
		mText[314] = "Delphi B楔子";
		mText[315] = "TRW B楔子";
		mText[316] = "车轮";
		mText[317] = "闸盘制动卡";
		mText[318] = "闸盘";
		mText[319] = "Delphi闸盘";
		mText[320] = "摇臂（左前）";
		mText[321] = "摇臂Delphi（左前）";
		mText[322] = "摇臂（右前）";
		mText[323] = "摇臂Delphi（右前）";
		mText[324] = "摇臂（左后）";
		mText[325] = "摇臂Delphi（左后）";
		mText[326] = "摇臂（右后）";
		mText[327] = "摇臂Delphi（右后）";
		mText[328] = "前灯（左）";
		mText[329] = "前灯（右）";
		// Slots 369 to 379 are short tutorial prompts telling the player what to tap or press
		// next.
		mText[330] = "尾灯（左）";
		mText[331] = "尾灯（右）";
		mText[332] = "催化式排气净化器";
		mText[333] = "A-1型管子";
		mText[334] = "A-2型管子";
		mText[335] = "B型管子";
		mText[336] = "A-1型消音器";
		mText[337] = "A-2型消音器";
		mText[338] = "B型消音器";
		mText[339] = "A型管子";
		mText[340] = "C型管子";
		// Slots 380 to 426 are the longer tutorial messages, broadly in the order of a first
		// repair: an introduction, choosing a job, going through the car's part groups, swapping a
		// wheel, and a summary.
		mText[341] = "C型消音器";
		mText[342] = "C-1型管子";
		mText[343] = "C-2型管子";
		mText[344] = "加油泵";
		mText[345] = "Delphi加油泵";
		mText[346] = "蓄电池";
		mText[347] = "交流发电机";
		mText[348] = "空气过滤器";
		mText[349] = "空气过滤器的管子";
		mText[350] = "电缆（一套）";
		mText[351] = "Delphi点火线圈（一套）";
		mText[352] = "多支管";
		mText[353] = "风扇皮带";
		// The color coding here, where red means replace, yellow means repair and green means
		// usable, matches slot 419, which again says that yellow parts need repair.
		mText[354] = "引擎罩";
		mText[355] = "卷（一套）";
		mText[356] = "启动器";
		mText[357] = "变速箱";
		mText[358] = "流量计";
		mText[359] = "Delphi流量计";
		mText[360] = "风扇皮带（2）";
		mText[361] = "散热器";
		mText[362] = "涡轮管子-1";
		mText[363] = "涡轮管子-2";
		mText[364] = "压缩机";
		mText[365] = "涡轮冷却";
		mText[366] = "涡轮管子-3";
		mText[367] = "电脑";
		mText[368] = "空调";

		mText[369] = "点击任务单";
		mText[370] = "点击第一个任务";
		// Slots 411 to 426 each explain a minigame: tire changing and balancing, choosing and
		// turning a wrench, repairing parts, cleaning the air conditioner, resetting the onboard
		// computer, and pressing tensioners.
		mText[371] = "按返回键";
		mText[372] = "点击维修";
		mText[373] = "开始诊断";
		mText[374] = "按分解键";
		mText[375] = "按分解的零件键";
		mText[376] = "点击可利用的任务单";
		mText[377] = "点击商店";
		mText[378] = "点击上面板";
		mText[379] = "按安装键";

		mText[380] = "Car Mechanic Simulator 2016欢迎你。";
		mText[381] = "上面板显示赚得钱，玩家水平，获得硬币。";
		mText[382] = "不要花时间，客户在等你。";
		mText[383] = "选择第一个任务，读一读客户想什么，确认。";
		mText[384] = "汽车在修理厂里面。为了开始维修打勾汽车。";
		// This is the last and highest slot that Prepare writes.
		mText[385] = "修理部件联合组如下：车灯，车窗，车内容，车轮，发动机和底盘。";
		mText[386] = "为了进入车内容组开车门。";
		mText[387] = "现在打勾仪表盘。";
		mText[388] = "为了进入发动机组打勾车罩。";
		mText[389] = "为了进入底盘组打勾汽车底盘。";
		mText[390] = "这辆车有轮问题。";
		mText[391] = "看一看目前修理通知。如果坏了零件诊断了，通知包括它们。";
		mText[392] = "我们还不知道哪一个车轮坏了。我们必须找出坏了车轮吧。";
		mText[393] = "因为这个车轮红了，所以需要更换它。零件绿了可用，零件黄了需要修理。";
		mText[394] = "为了更换车轮把它解下来。";
		mText[395] = "所有分解零件在一个位置。";
		mText[396] = "我们在这里更换修理零件。只可用的零件再安装。";
		mText[397] = "打勾车轮，换成新车轮，再安装。";
		mText[398] = "为了更换车轮在仓库中选择新一个。";
		mText[399] = "现在可以把零件在正确位置安装。";
		mText[400] = "非常好！为这个修理你赚钱，也获玩家分。";
		mText[401] = "将来任务可以获额外红利为快速修理。";
		mText[402] = "注意！为了完成修理你需要把所有的零件更换修理。";
		mText[403] = "玩游戏的时候也可以选特殊使命。";
		mText[404] = "完成每个特殊使命了你受到硬币。硬币便于玩。";
		mText[405] = "完成每个特殊使命了你受到钱";
		mText[406] = "你可以随时间检查你事业的统计。";
		mText[407] = "你也可以在拍卖投标二手车，修理它，卖更贵了。";
		mText[408] = "你可以随时间搬车到停车场，也再拿出来它。";
		mText[409] = "定期检查店发展你的机会。完成了高水平的时候你能解锁新的部件修复还是访问购买升级车间和得到新一辆汽车牌照。";
		mText[410] = "关于修理汽车师职业，要说的就这么多。祝你好运！";
		mText[411] = "我们现在硫化车轮。把光标置于轮缘，为了轮胎解下来向右转。";
		mText[412] = "为了安装新轮胎向左转。";
		mText[413] = "加压力。压力计的箭头应该停在绿范围。";
		mText[414] = "车轮在平衡装置上。为了旋转车轮把光标置于轮胎，动下去。";
		mText[415] = "分解零件有时候需要工具。你要选择对的大小和正确的扳钳。";
		mText[416] = "为了打开扳钳箱打勾扳钳。";
		mText[417] = "在上抽屉或中抽屉选择正确的扳钳。";
		mText[418] = "非常好！取下螺丝把扳钳向左转。";
		mText[419] = "零件黄了需要修理。";
		mText[420] = "按照实现模式按或敲手指。越修理越毁坏水平少了。";
		mText[421] = "在空调中细菌很快繁殖。为了脱细菌把特殊清洁剂使用。";
		mText[422] = "有两种细菌和两种清洁剂。注意用正确的制菌剂。";
		mText[423] = "有时候机载计算机发现错误。为了重新设定把正确的参数设置。";
		mText[424] = "为了重新设定，保持滑块与动参数同样直到二极管变绿了。";
		mText[425] = "当采取这个活动的时候，你在正确的地方按张紧轮。";
		mText[426] = "为了按张紧轮抓一卷上，落下直到正确的地方。注意按所有的张紧轮。";
	}
}
