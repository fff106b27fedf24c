using System.Collections.Generic;
using UnityEngine;
using Analytics;

/// <summary>
/// A task the player holds: its definition, the target count, progress so far and whether the
/// completion prompt has been raised. All live tasks sit in the static mList.
/// </summary>
public class Task
{
    /// <summary>
    /// Seconds left until Add is tried again. It is counted down by UpdateTime and saved with the
    /// tasks, so the countdown carries across sessions.
    /// </summary>
    public static float mTimeNew = 0;
    public static List<Task> mList = new List<Task>();

    public TaskData mData; //данные задачи
    public int mCount;  //количество 
    public int mDone;   //выполнено
    public int mPercent;    //в процентах
    public bool mNew = true;  //была загружена
    public bool mShowing;   //проходила запрос подтверждения
    
    //конструктор
    public Task(TaskData data)
    {
        // The target is fixed here when the task is created. For a Level master task it becomes
        // the next rank, so it never tracks later level changes by itself.
        mData = data;
        //инициализурем данные по типу
        switch (data.mType)
        {
            case TaskState.Cyclic:
                mCount = mData.mCount;
                break;
            case TaskState.Master:
                switch (data.mTypeMaster)	//выводим количество по воинскому званию
                {
                    case TaskMasterState.Level:
                        // Rank goal is one above the current level. At level 4 the target is 5,
                        // and SetLevel fills it only once level reaches 5.
                        mCount = Player.mLevel + 1;
                        break;
                }
                break;
            case TaskState.Career:
                mCount = 1;
                break;
        }
    }
    //задает значения
    public void Set(int done, bool showing, bool isNew)
    {
        mDone = done;
        mShowing = showing;
        mNew = isNew;
    }
    //просчитывает задачу
    public void	Calculate ()
    {
        // Integer math truncates. 3 done of 4 gives 75, 1 of 3 gives 33. mCount must be non-zero
        // or this divides by zero.
        mPercent = mDone * 100 / mCount;    //расчитывает проценты (0-100)
        // Cash and points tasks add large amounts to mDone, so the raw ratio can pass 100. For
        // example 6000 of 5000 gives 120, which is capped here.
        if (mPercent > 100)
        {
            mPercent = 100;
        }
        // The mShowing check raises the completion flag only once per task. Later progress on an
        // already full task does not raise it again.
        if (mPercent == 100 && !mShowing) //если задача выполнения открывает окно
        {
            mShowing = true;    //запрос подтверждения
            Player.mInfoTask = true;    //задача выполнена
        }
    }
    //получает статистику
    public string GetStatistics()
    {
        // Master tasks show no counter, because their mDone holds a level and not a tally.
        return mData.mType != TaskState.Master ? (mDone + "/" + mCount) : string.Empty;
    }
    //получение награды (прицеп оплаты)
    public void Done()
    {
        //[v.1.0.2] если платформа не Windows Phone
        if (!Helper.IsWindowsPhone())
        {
            // On Windows Phone the reward is paid as cash at 100 times the coin value. A 5 coin
            // reward becomes 500 cash.
            Player.SetCoins(mData.mCoins);  //даем стандартную монету
        }
        else	//если платформа Windows Phone
        {
            //меняем монету на cash
            Player.SetCash(mData.mCoins * 100);
        }

        Player.SetTask();
        FlurryLogic.Instance.LogTaskComplete(mData);
        // The task leaves both the list and the panel. Done must not be called while SetOrder or
        // the other loops are enumerating mList, or enumeration fails.
        mList.Remove(this);
        Interface.mPanelTasks.Remove(this);
    }

    //обновление времени таймера для задания
    public static void UpdateTime()
    {
        // Frame time is subtracted each call, so this must run once per frame to count real
        // seconds.
        mTimeNew -= Time.deltaTime;
        if (mTimeNew <= 0) //таймер закончился - добавляем задание
        {
            // Add always resets the timer, even if no task could be created. A failed attempt
            // waits a full new interval.
            Add();
        }
    }
    /// <summary>
    /// At most one task is added per call. The priority is cyclic while fewer than two are held,
    /// then one master task, then one career task.
    /// </summary>
    public static void Add()
    {
        Task task = null;
		//циклическое задание только 2 за раз
        if (GetCount(TaskState.Cyclic) < 2)
        {
            // This step skips master and career tasks entirely whenever a cyclic slot is free,
            // because GetCyclic always returns a task.
            task = Add(TaskData.GetCyclic());
        }
		//если не получается вывести циклическое задание, тогда просчитывается задание за звания
        if (task == null && GetCount(TaskState.Master) == 0)
        {
            task = Add(TaskData.GetMaster());
        }
		//если не получается вывести задание за звания, тогда просчитывается карьерное задание
        if (task == null && GetCount(TaskState.Career) == 0)
        {
            task = Add(TaskData.GetCarier());
        }
        SetNextTimeNew();
    }
	//добавляет задание
    public static Task Add(TaskData data)
    {
        if (data == null)
            return null;
        // The new-task flag is set only for tasks built from fresh definitions. Loaded tasks use
        // the overload below and do not set it.
        Player.mNewTasks = true;
        //обновляет интерфейс
        Interface.mPanelTop.SetNew();
        // Task is created from the definition, so its target count is decided at this moment.
        return Add(new Task(data));
    }
	//показывает задание
    public static Task Add(Task task)
    {
		//добавляет задание в общий список
        mList.Add(task); 
        //показывает задание пользователю
        Interface.mPanelTasks.Add(task);    
        //расчитывает задание
		task.Calculate();   
        //расчитывает карьерное задание (только для карьерных заданий)
		CheckTaskCareer(task);
        // CheckTaskCareer runs after adding, so a career task for something already bought shows
        // as complete at once.
        return task;
    }
    //получает количество заданий в определенном типе
    private static int GetCount(TaskState type)
    {
        int result = 0;
        foreach (Task task in mList)    //перебирает список задач
        {
            if (task.mData.mType == type)
            {
                result++;   
            }
        }
        return result;
    }
    /// <summary>
    /// Next task arrives 180 to 360 seconds later. The integer overload of Random.Range excludes
    /// 360, so the maximum is 359.
    /// </summary>
    private static void SetNextTimeNew()
    {
        mTimeNew = Random.Range(180, 360);
    }

    //запись
    public static void Save()
    {

		//подготовка к записи
        Data.Prepare();
        Data.AddGroup("Tasks");	//группа задач
        foreach (Task task in mList)    //перебираем список задач
        {
            // Each task is stored under its definition code: done, then new, then showing, the
            // order Load reads them in.
            Data.AddData(task.mData.mCode, task.mDone);	//код + выполнено
            Data.AddValue(task.mNew);	//загружено или нет (если не из основного списка)
            Data.AddValue(task.mShowing);	//запрос подтверждения
        }

		//запись данных
        Data.AddGroup("Data");
        Data.AddData("Time", mTimeNew);
        Data.Save("Tasks.dat");

    }
    //загрузка
    public static void Load()
    {
        Data.Load("Tasks.dat");
        foreach (DataGroup group in Data.mGroups)   //перебираем группы
        {
            switch (group.mName)
            {
                case "Tasks":
                    foreach (DataItem item in group.mItems) //перебор данных группы
                    {
                        // Unknown codes are dropped silently, so renaming a definition code loses
                        // saved progress for that task.
                        TaskData data = TaskData.Get(item.GetName());
                        if (data != null)   //если все нормально с группой
                        {
                            Task task = new Task(data); //создаем объект задачи
                            // Set runs before Add, so Add's Calculate and the career check work
                            // with the restored progress.
                            task.Set(item.GetInt(0), item.GetBool(2), item.GetBool(1)); //загружаем задачи
                            //добавляем задачу
						    Add(task);
                        }
                    }
                    break;
                case "Data":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Time":
                                mTimeNew = item.GetFloat(0);
                                break;
                        }
                    }
                    break;
            }
        }
        // A tutorial player with no saved tasks gets four Add calls. The first two fill the cyclic
        // slots, the third adds a master task, and the fourth adds a career task.
        if (Player.mTutorial && mList.Count == 0)
        {
            for (int i = 0; i < 4; i++)
            {
                Add();
            }
        }
    }

    //====ТУТ ПРОСЧИТЫВАЕТСЯ ЗАДАНИЯ

    //при приготовлении заказа
    public static void SetOrder(Order order)
    {
        foreach (Task task in mList)
        {
            // Each loop checks only the cyclic type, so master and career tasks, whose type is
            // None, are never touched here.
            switch (task.mData.mTypeCyclic)	//расписание типа задачи
            {
                case TaskCyclicState.Services: //Завершите Х заказ(ов) при СТО
                    task.mDone++;	//добавляем выполненную задачу
                    task.Calculate();	//просчитываем
                    break;
                case TaskCyclicState.ServicesInTime: //Выполните Х заказа(ов) до окончания времени на таймере
                    // Counts only orders that finished with time still left on their timer.
                    if (order.mTime > 0)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.Cash://Заработайте с Х заказа(ов) сумму в Y гривен
                    // Progress grows by the order's cash, not by one. A cash target of 5000 may
                    // finish partway through an order.
                    task.mDone += order.mCash;
                    task.Calculate();
                    break;
                case TaskCyclicState.PlayerPoints:	//Набирите Х PlayerPoints
                    task.mDone += order.mPlayerPoints;
                    task.Calculate();
                    break;
            }
        }
    }
    //при замене юнита
    public static void SetReplaced(Unit unit)
    {
        // The whole replacement event is handled in one pass. ReplaceUnits counts every part, and
        // each per-kind case also counts a matching part, so one engine advances both tasks.
        UnitState unitState = unit.mData.mType;	//тип юнита
        foreach (Task task in mList)
        {
            switch (task.mData.mTypeCyclic)
            {
                case TaskCyclicState.ReplaceUnits: //Замените Х запчастей(и)
                    task.mDone++;
                    task.Calculate();
                    break;
                case TaskCyclicState.ReplaceEngineUnits://Замените Х двигателей
                    if (unitState == UnitState.Engine)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.ReplaceChassisUnits: //Замените Х кузовов
                    if (unitState == UnitState.Chassis)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.ReplaceWheelUnits:	//Замените Х колес
                    if (unitState == UnitState.Wheel)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.ReplaceWindowUnits: //Замените Х стекол
                    if (unitState == UnitState.Window)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.ReplaceLightUnits: //Замените Х фар
                    if (unitState == UnitState.Light)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
            }
        }
    }
    //при ремонте юнита
    public static void SetRepaired(Unit unit)
    {
        // The same two-level counting as for replacements: one generic repair task, plus one for
        // each part kind.
        UnitState unitState = unit.mData.mType;
        foreach (Task task in mList)
        {
            switch (task.mData.mTypeCyclic)
            {
                case TaskCyclicState.RepaireUnits:  //Отремонтируйте Х запчастей(и)
                    task.mDone++;
                    task.Calculate();
                    break;
                case TaskCyclicState.RepaireEngineUnits:	//Отремонтируйте Х двигателей
                    if (unitState == UnitState.Engine)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.RepaireChassisUnits:	//Отремонтируйте Х кузовов
                    if (unitState == UnitState.Chassis)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.RepaireWheelUnits: //Отремонтируйте Х колес
                    if (unitState == UnitState.Wheel)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.RepaireDashboardUnits:	//Отремонтируйте Х приборных панелей
                    if (unitState == UnitState.Dashboard)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
                case TaskCyclicState.RepaireLightUnits: //Отремонтируйте Х фар
                    if (unitState == UnitState.Light)
                    {
                        task.mDone++;
                        task.Calculate();
                    }
                    break;
            }
        }
    }
    //при обновлении Player points
    public static void SetPlayerPoints(int count)
    {
        foreach (Task task in mList)    
        {
            // SetOrder already adds order points to this same task type. If this is also called
            // for an order's points, they are counted twice.
            if (task.mData.mTypeCyclic == TaskCyclicState.PlayerPoints) //Получите Х Player points
            {
                task.mDone += count;
                task.Calculate();
            }
        }
    }
    //при вулканизации
    public static void SetVulcanized()
    {
        foreach (Task task in mList)
        {
            if (task.mData.mTypeCyclic == TaskCyclicState.Vulcanization)    //Воспользуйтесь вулканизатором Х раз (а)
            {
                task.mDone++;
                task.Calculate();
            }
        }
    }
    //при открытии лицензии
    public static void SetLicence(Licence licence)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mType == TaskState.Career && task.mData.mLicence == licence)
            {
                task.mDone++;
                task.Calculate();
            }
        }
    }
    //при открытии инструментов
    public static void SetTool(Tool tool)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mType == TaskState.Career && task.mData.mTool == tool)
            {
                task.mDone++;
                task.Calculate();
            }
        }
    }
    //при открытии дополнительного помещения
    public static void SetBuilding(Building building)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mType == TaskState.Career && task.mData.mBuilding == building)
            {
                task.mDone++;
                task.Calculate();
            }
        }
    }
    //при повышении уровня
    public static void SetLevel(int level)
    {
        foreach (Task task in mList)    
        {   
            //выведите звание () должность
            if (task.mData.mType == TaskState.Master && task.mData.mTypeMaster == TaskMasterState.Level && level >= task.mCount)
            {
                // mDone takes the level, not a tally. A level above the target is capped to 100 by
                // Calculate.
                task.mDone = level;
                task.Calculate();
            }
        }
    }
    //проверка карьерных заданий
    public static void CheckTaskCareer(Task task)
    {
        // The list is checked against three collections, and a task matches an item only when that
        // item is its own.
        if (task.mData.mType == TaskState.Career)
        {
            //проверка лицензий
            foreach (Licence licence in Career.mLicences)
            {
                if (licence == task.mData.mLicence && licence.mBought)  //если лицензия соответствует заданию и куплена
                {
                    // An item already bought fills the task outright. This covers buying before
                    // the task appeared.
                    task.mDone = task.mCount;
                    task.Calculate();
                }
            }
            //проверка инструментов
            foreach (Tool tool in Career.mTools)
            {
                if (tool == task.mData.mTool && tool.mBought)	//если инструмент соответствует заданию и куплен
                {
                    task.mDone = task.mCount;
                    task.Calculate();
                }
            }
            //проверка дополнительных помещений
            foreach (Building building in Career.mBuildings)
            {
                if (building == task.mData.mBuilding && building.mBought)		//если помещение соответствует заданию и куплен
                {
                    task.mDone = task.mCount;
                    task.Calculate();
                }
            }
        }
    }
}
