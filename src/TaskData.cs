using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A static task definition: its kind, text key, code, genre letter, target and coin reward. The
/// definition lists are filled once by Init.
/// </summary>
public class TaskData
{
    public static List<TaskData> mCyclic = new List<TaskData>(); //циклические задания
    public static List<TaskData> mMaster = new List<TaskData>(); //задания за звания
    public static List<TaskData> mCareer = new List<TaskData>(); //карьерные задания
    /// <summary>
    /// Scratch list reused by GetCyclic. It is valid only during that call.
    /// </summary>
    private static List<TaskData> mList = new List<TaskData>();

    /// <summary>
    /// Index of the next career definition to hand out. It is saved, and it only grows.
    /// </summary>
    public static int mLevelCareer = 0;
    public static int mLevelMaster = 0;

    //списки
    #region Lists

    public TaskState mType; //тип задачи
    public TranslateState mTranslate;   
    public TaskCyclicState mTypeCyclic = TaskCyclicState.None; //циклические задания
    public TaskCareerState mTypeCareer = TaskCareerState.None; //карьерные задания
    public TaskMasterState mTypeMaster = TaskMasterState.None; //задения за звания
    /// <summary>
    /// The genre letter groups cyclic tasks so that no two live tasks share one. Several
    /// definitions share 'B' or 'C'.
    /// </summary>
    public char mGenre = '0';

	//А - Время заказа 
	//B - замена
	//C - Ремонт
	//D - Деньги
	//G - Вульканизация 
	//J - Покупка всего
	//L - Уровень
	//P - Player points
    #endregion

    //Поля
    #region Fields

    //описываем каждое поле класса
    public Career mDataCareer;  //карьерное здание
    public Licence mLicence;    
    public Tool mTool;  //инструмент
    public Building mBuilding;  //помещение
    
    /// <summary>
    /// Number of times this cyclic definition has been handed out. GetCyclic uses it to rotate
    /// fairly.
    /// </summary>
    public int mLevel;  //уровень задания
    public int mCount;  //число задания
    public int mCoins;  //сколько даем монет

    /// <summary>
    /// The code is the key used in both save files. It must stay unique across all three lists,
    /// because Get returns the first match.
    /// </summary>
    public string mCode;

    #endregion

    //====Конструкторы
    //================

    //цикл (то есть задания с кем более 2 заданий)
    public TaskData(TaskState type, TaskCyclicState task, TranslateState translate, string code, char genre, int count, int coins)
    {
        SetData(type, translate, code, genre, count, coins);
        mTypeCyclic = task;
    }
    //за звания (то есть задания за новое воинское звание)
    public TaskData(TaskState type, TaskMasterState task, TranslateState translate, string code, char genre, int count, int coins)
    {
        SetData(type, translate, code, genre, count, coins);
        mTypeMaster = task;
    }
    //карьера - лицензия (то есть задания за покупки лицензий)
    public TaskData(TaskState type, TaskCareerState task, LicenceState licence, TranslateState translate, string code, char genre, int count, int coins)
    {
        SetData(type, translate, code, genre, count, coins);
        mTypeCareer = task;
        // Career lookups happen when this is built, so the Career collections must exist before
        // Init runs.
        mLicence = Career.GetLicence(licence);
    }
    //карьера - инструмент (то есть задания за покупки инструмента
    public TaskData(TaskState type, TaskCareerState task, ToolType tool, int id, TranslateState translate, string code, char genre, int count, int coins)
    {
        SetData(type, translate, code, genre, count, coins);
        mTypeCareer = task;
        mTool = Career.GetTool(tool, id);
    }
    //карьера - помещение (то есть задания за покупку помещения)
    public TaskData(TaskState type, TaskCareerState task, BuildingType building, TranslateState translate, string code, char genre, int count, int coins)
    {
        SetData(type, translate, code, genre, count, coins);
        mTypeCareer = task;
        mBuilding = Career.GetBuilding(building);
    }

    //ссетер локальных полей класса
    private void SetData(TaskState type, TranslateState translate, string code, char genre, int count, int coins)
    {
        mType = type;
        mTranslate = translate;
        mCode = code;
        mGenre = genre;
        mCount = count;
        mCoins = coins;
    }

    //инициализация задания
    public static void Init()
    {

		//=====Циклические задания
		//Первый аргумент - тип задания (цикл)
		//второй аргумент - какое именно задание
		//Третий аргумент - номер задания в текстовике
		//Четвертый аргумент - код
		//Пятый аргумент - характеристики (буква)
		//Шестой аргумент - количество
		//Седьмой аргумент - количество монет  


        #region Cyclic - Циклические, то есть задания с кем более 2 заданий
        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.Services, TranslateState.TaskCyclic1, "C1", 'A', 4, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ServicesInTime, TranslateState.TaskCyclic2, "C2", 'A', 4, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceUnits, TranslateState.TaskCyclic3, "C3", 'B', 20, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireUnits, TranslateState.TaskCyclic4, "C4", 'C', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceEngineUnits, TranslateState.TaskCyclic5, "C5", 'B', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceChassisUnits, TranslateState.TaskCyclic6, "C6", 'B', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceWheelUnits, TranslateState.TaskCyclic7, "C7", 'B', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireEngineUnits, TranslateState.TaskCyclic8, "C8", 'C', 4, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireChassisUnits, TranslateState.TaskCyclic9, "C9", 'C', 4, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireWheelUnits, TranslateState.TaskCyclic10, "C10", 'C', 4, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.Cash, TranslateState.TaskCyclic11, "C11", 'D', 5000, 5));

        // The code and the translation number differ for this entry and the ones after it. Saves
        // key on the code, so keep the codes as they are.
        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.PlayerPoints, TranslateState.TaskCyclic14, "C13", 'P', 50, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.Vulcanization, TranslateState.TaskCyclic16, "C14", 'G', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceWindowUnits, TranslateState.TaskCyclic17, "C15", 'B', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceLightUnits, TranslateState.TaskCyclic18, "C16", 'B', 10, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireDashboardUnits, TranslateState.TaskCyclic19, "C17", 'C', 4, 5));

        mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireLightUnits, TranslateState.TaskCyclic20, "C18", 'C', 4, 5));
        #endregion

        #region Master - за звания!!!!!
		//Первый аргумент - тип задания (звание)
		//второй аргумент - какое именно задание
		//Третий аргумент - номер задания в текстовике
		//Четвертый аргумент - код
		//Пятый аргумент - характеристики (буква)
		//Шестой аргумент - количество
		//Седьмой аргумент - количество монет  
        mMaster.Add(new TaskData(TaskState.Master, TaskMasterState.Level, TranslateState.TaskMasterLevel, "ML", 'L', 1, 5));
        #endregion

        //карьрные - покупка всего
        #region Career

		//Первый аргумент - тип задания (карьера)
		//второй аргумент - какое именно задание
		//Третий аргумент - тип лецензиии, помещения или инструмента (с индексом)
		//Четвертый аргумент - номер задания в текстовике
		//Пятый аргумент - код
		//Шестой аргумент - характеристики (буква)
		//Седьмой аргумент - количество
		//Восьмой аргумент - количество монет  


        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Licence2, LicenceState.Licence2, TranslateState.TaskCareerLicence2, "D1", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Licence3, LicenceState.Licence3, TranslateState.TaskCareerLicence3, "D2", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Licence4, LicenceState.Licence4, TranslateState.TaskCareerLicence4, "D3", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Licence5, LicenceState.Licence5, TranslateState.TaskCareerLicence5, "D4", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Licence6, LicenceState.Licence6, TranslateState.TaskCareerLicence6, "D5", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Licence7, LicenceState.Licence7, TranslateState.TaskCareerLicence7, "D6", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Building2, BuildingType.Building2, TranslateState.TaskCareerBuilding2, "D8", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Toolbox2, ToolType.Toolbox, 1, TranslateState.TaskCareerToolbox2, "D9", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Toolbox3, ToolType.Toolbox, 2, TranslateState.TaskCareerToolbox3, "D10", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Vulcanization2, ToolType.Vulcanization, 1, TranslateState.TaskCareerVulcanization2, "D11", 'J', 1, 5));

        mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Vulcanization3, ToolType.Vulcanization, 2, TranslateState.TaskCareerVulcanization3, "D12", 'J', 1, 5));


        #endregion
    }
    //запись
    #region Save_and_Load
    public static void Save()
    {
		//Подготовка к записи
        Data.Prepare();
		//Записываем в группировку все что у нас есть в списке
        Data.AddGroup("Cyclic");
        foreach (TaskData task in mCyclic)  
        {
            // Only the hand-out counters are stored, never the definitions, so Init must run
            // before Load.
            Data.AddData(task.mCode, task.mLevel);
        }
		//записываем задания карьеры и за воинские звания
        Data.AddGroup("Levels");
        Data.AddData("Career", mLevelCareer);
        Data.AddData("Master", mLevelMaster);

		//сохраняем в файл
        Data.Save("TaskData.dat");	
    }
    //загрузка
    public static void Load()
    {
        //загружаем данные из файла
		Data.Load("TaskData.dat");  
        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
				//получаем данные из цикла
                case "Cyclic":
                    foreach (DataItem item in group.mItems) //получаем код задания
                    {                        
						//получаем задание с определенным кодом
						TaskData task = Get(item.GetName());    
                        if (task != null)
                        {
							//получаем уровень задания
                            task.mLevel = item.GetInt(0);   
                        }
                    }
                    break;
                case "Levels":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Career":
                                mLevelCareer = item.GetInt(0);
                                break;
                            case "Master":
                                mLevelMaster = item.GetInt(0);
                                break;
                        }
                    }
                    break;
            }
        }
    }
    #endregion
    //получение задания по коду
    public static TaskData Get(string code)
    {
        // The search order is cyclic, then master, then career. The first code that matches wins.
        foreach (TaskData task in mCyclic)
        {
            if (task.mCode == code) //если код совпадает
            {
                return task;
            }
        }
		//та же песня, но уже в воинские и карьерные
        foreach (TaskData task in mMaster)
        {
            if (task.mCode == code)
            {
                return task;
            }
        }
        foreach (TaskData task in mCareer)
        {
            if (task.mCode == code)
            {
                return task;
            }
        }
        return null;
    }
    //получение циклического задания
    public static TaskData GetCyclic()
    {
		//чистим список циклеческих тасков
        mList.Clear();  
        // Genres already held are skipped, so the two live cyclic tasks never share a genre.
        foreach (TaskData task in mCyclic)
        {
			//если задания такого жанра еще нет
            if (!ExistGenre(task.mGenre))    
            {
                mList.Add(task);
            }
        }
		//если подходящих заданий нет, то вносим первое задание в список
        if (mList.Count == 0)   
            mList.Add(mCyclic[0]);    

		//минимальный уровень равен первому значению
        int minLevel = mList[0].mLevel; 
		//перебираем список
        foreach (TaskData task in mList)
        {
			//перепроверяем минимальный уровень
            if (task.mLevel < minLevel) 
                minLevel = task.mLevel;
        }
        // Only the least-used candidates are kept. With levels 2, 1 and 1, just the two at 1
        // remain.
        for (int i = mList.Count - 1; i >= 0; i--)  //перебор с конца
        {
            if (mList[i].mLevel > minLevel) //если задание выше
				//удаляем его
                mList.RemoveAt(i);	
        }
		//кидаем заданые рандомно
        int index = Random.Range(0, mList.Count);   
        // The chosen definition's counter goes up here, even if the task is later discarded. The
        // counter is saved.
        mList[index].mLevel++;
        return mList[index];
    }
    //получение карьерного задания
    public static TaskData GetCarier()
    {
		//если уровень меньше 11, возращаем карьерное задание 
        if (mLevelCareer < 11)
        {
            // Post-increment: the entry at the current index is returned, then the index advances.
            return mCareer[mLevelCareer++];
        }
        return null;
    }
    //получение задания для званий
    public static TaskData GetMaster()
    {
        return Get("ML");
    }
    //существует ли задание данного жанра
    private static bool ExistGenre(char genre)
    {
		//перебираем текущие задания
        foreach (Task task in Task.mList)	
        {
            if (task.mData.mGenre == genre) //совпадает
            {
                return true;
            }
        }
        return false;
    }
}
