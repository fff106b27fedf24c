using UnityEngine;


/// <summary>
/// One fitting tier as seen by the player: its static definition plus whether it has been bought.
/// </summary>
public class BuildingElement
{
    public BuildingElementData mData;  //дефиниция на елемента
    public bool mBought;               //дали е купен
	
	//конструктор
	public BuildingElement(BuildingElementData data){
		mData = data;
        // Only tier data with level 1 starts out bought, so the free base fitting of every kind
        // needs no purchase; any other level leaves mBought at its default of false.
        if(data.mLevel == 1){
            mBought = true;    //първите са закупени предварително
        }
	}

    //Това се използва с цел проверка да се зареди текущия надстроен елемент
    public static int GetSelectedGroupElement(BuildingElementType type)
    {
        // Career stores tiers 1-based while mID is 0-based, so each case subtracts 1. A stored
        // value of 1 gives index 0, the base tier.
        switch(type){
            //е вратата
            case BuildingElementType.Door:
                //в зависимост от това на кой стадиите сме (мястото) да се зареди 
                return Career.mWorkshopSet == 1 ? Career.mDoorSetW1 - 1 : Career.mDoorSetW2 - 1;
            //е пода
			case BuildingElementType.Floor:
			    // Any mWorkshopSet other than 1 reads the second workshop's field, so an
			    // unexpected value falls through to workshop 2 rather than failing.
			    return Career.mWorkshopSet == 1 ? Career.mFloorSetW1 - 1 : Career.mFloorSetW2 - 1;
            //е стените
			case BuildingElementType.Wall:
			    return Career.mWorkshopSet == 1 ? Career.mWallSetW1 - 1 : Career.mWallSetW2 - 1;
            //е тавана
			case BuildingElementType.Ceiling:
			    return Career.mWorkshopSet == 1 ? Career.mCeilingSetW1 - 1 : Career.mCeilingSetW2 - 1;
            //е шкаф
			case BuildingElementType.Cabinets:
			    return Career.mWorkshopSet == 1 ? Career.mCabinetsSetW1 - 1 : Career.mCabinetsSetW2 - 1;
            //е вентилацията
			case BuildingElementType.Ventilation:
			    return Career.mWorkshopSet == 1 ? Career.mVentilationSetW1 - 1 : Career.mVentilationSetW2 - 1;
            //Ако нищо от горните, то не е нищо - върни -1 за грешка
			default:
				// Types with no case, such as None, return -1. Callers must check for it before
				// using the result as an index.
				return -1;
        }
    }
	
	//задаване на купен елемент като избран за текущия стадий
	public void SetSelected(BuildingElement element){
        // Writes mID + 1 back so the stored value stays 1-based, the inverse of
        // GetSelectedGroupElement. For example, mID 2 is stored as 3.
        switch(element.mData.mTypeElement){
		    case BuildingElementType.Door:
                // The workshop is taken from Career.mWorkshopSet at call time, not from
                // mData.mType. An element of one building selected while the other is active is
                // written to the active workshop's field.
                if(Career.mWorkshopSet == 1){
                    Career.mDoorSetW1 = element.mData.mID + 1;
                } else {
                    Career.mDoorSetW2 = element.mData.mID + 1;
                }
			    // A type with no case changes nothing, but the panel is still refreshed below.
			    break;
            case BuildingElementType.Floor:	
                if(Career.mWorkshopSet == 1){
                    Career.mFloorSetW1 = element.mData.mID + 1;
                } else {
                    Career.mFloorSetW2 = element.mData.mID + 1;
                }
                break;
            case BuildingElementType.Wall:	
                if(Career.mWorkshopSet == 1){
                    Career.mWallSetW1 = element.mData.mID + 1;
                } else {
                    Career.mWallSetW2 = element.mData.mID + 1;
                }
                break;
            case BuildingElementType.Ceiling:	
                if(Career.mWorkshopSet == 1){
                    Career.mCeilingSetW1 = element.mData.mID + 1;
                } else {
                    Career.mCeilingSetW2 = element.mData.mID + 1;
                }
                break;
            case BuildingElementType.Cabinets:	
                if(Career.mWorkshopSet == 1){
                    Career.mCabinetsSetW1 = element.mData.mID + 1;
                } else {
                    Career.mCabinetsSetW2 = element.mData.mID + 1;
                }
                break;
            case BuildingElementType.Ventilation:	
                if(Career.mWorkshopSet == 1){
                    Career.mVentilationSetW1 = element.mData.mID + 1;
                } else {
                    Career.mVentilationSetW2 = element.mData.mID + 1;
                }
                break;
        }
        // Runs after the Career field is updated so the panel reads the new selection.
        Interface.mPanelItemsUpgrade.SetSelected();      
    }   
}
