using System.Collections.Generic;

/// <summary>
/// A static tool definition: type, tier index within that type, price, unlock level and text keys.
/// </summary>
public class ToolData
{
    public int mIndex;  //индекс
    public int mCash;   //цена
    public int mLevel;  //на каком уровне
    public TranslateState mName;    //имя инструмента
    public TranslateState mInfo;    //информация
    public ToolType mType = ToolType.None;
    public string mCode = string.Empty;

    //конструктор инструментов
    public ToolData(ToolType type, int index, int cash, int level,
    TranslateState name, TranslateState info, string code)
    {
        mIndex = index;
        mType = type;
        mCash = cash;
        mLevel = level;
        
		//текст
		mName = name;
        mInfo = info;
        mCode = code;
    }

    public static List<ToolData> mList = new List<ToolData>();

    //инициализация иструментов 
    public static void Init()
    {
		//ToolBox

		//Первый аргумент - тип инструмента
		//второй аргумент - индекс
		//Третий аргумент - цена 
		//Четвертый аргумент - на каком уровне 
		//Пятый аргумент - имя инструмента
		//Шестой аргумент - информация 
		//Седьмой аргумент - код
        mList.Add(new ToolData(ToolType.Toolbox, 0, 0, 1, TranslateState.CareerToolbox1Name, TranslateState.CareerToolbox1Info, "T1"));	
        // The index here must match the id that career tasks pass to Career.GetTool.
        mList.Add(new ToolData(ToolType.Toolbox, 1, 3500, 8, TranslateState.CareerToolbox2Name, TranslateState.CareerToolbox2Info, "T2"));
        mList.Add(new ToolData(ToolType.Toolbox, 2, 5000, 16, TranslateState.CareerToolbox3Name, TranslateState.CareerToolbox3Info, "T3"));

		//======Вульканизатор
        mList.Add(new ToolData(ToolType.Vulcanization, 0, 0, 1, TranslateState.CareerVulcanization1Name, TranslateState.CareerVulcanization1Info, "V1"));
        mList.Add(new ToolData(ToolType.Vulcanization, 1, 7500, 10, TranslateState.CareerVulcanization2Name, TranslateState.CareerVulcanization2Info, "V2"));
        mList.Add(new ToolData(ToolType.Vulcanization, 2, 10000, 20, TranslateState.CareerVulcanization3Name, TranslateState.CareerVulcanization3Info, "V3"));
    }
}
/// <summary>
/// A tool instance with its bought state. The defining data is shared between instances.
/// </summary>
public class Tool
{
    public ToolData mData;
    public bool mBought;

    //конструктор для покупки инструментов
    public Tool(ToolData data)
    {
        mData = data;
        // Level 1 tools are owned from the start, so the free tier 0 entries need no purchase.
        if (data.mLevel == 1)
        {
            mBought = true;
        }
    }

    //отмечает инструмент купленным
    public void SetBought()
    {
        mBought = true;
    }
    //задаем инструмент
    public static void SetTool(ToolType type, int id)
    {
		//в случае инструментов - здание - ToolBox
        switch (type) 
        {
            case ToolType.Toolbox:
                // Placement is delegated to the building code, using the workshop marker for each
                // tool type. Other types are ignored.
                Building.SetTool(ToolType.Toolbox, id, Player.mWorkshop.mToolsMarker);
                break;
			//в случае инструментов - здание - Вульканизатор
            case ToolType.Vulcanization:	
                Building.SetTool(ToolType.Vulcanization, id, Player.mWorkshop.mVulcanizationMarker);
                break;
        }
    }
}
