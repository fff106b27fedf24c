/*
 * Loads game assets from Unity Resources folders into static fields through Init, then hands them
 * to the rest of the game by name. Init must run before any array-based lookup (icons, units, UI
 * items, tools, sounds), because those arrays stay null until it has run. Car, part, material and
 * workshop getters instead call Resources.Load on every request, with no caching. Every getter
 * returns the first match and, when nothing matches, logs the name and returns null, so callers
 * must handle null.
 */
using UnityEngine;

public class Content : MonoBehaviour
{
	/// <summary>
	/// Filled by Init from every Sprite under Textures/Icons; GetIcon searches it, and Init reads
	/// the button sprites from it.
	/// </summary>
	public static Sprite[] mIcons = null;
	/// <summary>
	/// Searched by GetUnitUI and IsUnitUI, which match some names by substring rather than exactly.
	/// </summary>
	public static Sprite[] mUnits = null;
	public static RectTransform[] mItemUI = null;

    public static Material mMaterialSelected = null;
	public static Material mMaterialSelectedGlass = null;
	public static Material mMaterialDetachAttach = null;
	public static Material mMaterialDetachAttachGlass = null;
	public static Material mMaterialNeedDetach = null;
	public static Material mMaterialNeedDetachGlass = null;
	public static Material mMaterialMissing = null;
	public static Material mMaterialDetached = null;
	public static Material mMaterialDiagnosed = null;

	public static Cubemap mReflection = null;

	public static Sprite mButtonNormal = null;
	public static Sprite mButtonPressed = null;
	public static Sprite mButtonDisabled = null;
	public static Sprite mButtonDisabledPressed = null;
	public static Sprite mButtonSimple = null;

	public static GameObject[] mTools = null;

	public static Texture mBacteriaRed = null;
	public static Texture mBacteriaBlue = null;

	public static GameObject mPrefabOrderItem = null;
	public static GameObject mPrefabFacebookItem = null;
	public static GameObject mPrefabAuctionItem = null;
	public static GameObject mPrefabTaskItem = null;
	public static GameObject mPrefabParkingItem = null;
	public static GameObject mPrefabServiceItem = null;
	public static GameObject mPrefabLevelItem = null;
	public static GameObject mPrefabChooseItem = null;
	public static GameObject mPrefabUnitItem = null;
	public static GameObject mPrefabDetachedItem = null;

	/// <summary>
	/// mColorNew and mColorGreen hold the same value but are separate fields, so changing one
	/// leaves the other as it is.
	/// </summary>
	public static Color mColorNew = new Color(0.5f, 1.0f, 0.5f);
	public static Color mColorCash = new Color32(0x5F, 0xED, 0x26, 0xFF);
	public static Color mColorGreen = new Color(0.5f, 1.0f, 0.5f);
	public static Color mColorYellow = new Color(1.0f, 1.0f, 0.5f);
	public static Color mColorRed = new Color(1.0f, 0.5f, 0.5f);

	public static AudioClip[] mSounds = null;

	public static int mClients = 21;

    public static void Init()
    {
        Content.mIcons = Resources.LoadAll<Sprite>("Textures/Icons");
        Content.mUnits = Resources.LoadAll<Sprite>("Textures/Units");
        Content.mItemUI = Resources.LoadAll<RectTransform>("Prefabs/UI");
        // Resources.Load with "as" yields null both when the asset is missing and when it has
        // another type, and these fields keep that null without any log.
        Content.mMaterialSelected = (Resources.Load("Materials/Selected", typeof(Material)) as Material);
        Content.mMaterialSelectedGlass = (Resources.Load("Materials/SelectedGlass", typeof(Material)) as Material);
        Content.mMaterialDetachAttach = (Resources.Load("Materials/DetachAttach", typeof(Material)) as Material);
        Content.mMaterialDetachAttachGlass = (Resources.Load("Materials/DetachAttachGlass", typeof(Material)) as Material);
        Content.mMaterialNeedDetach = (Resources.Load("Materials/NeedDetach", typeof(Material)) as Material);
        Content.mMaterialNeedDetachGlass = (Resources.Load("Materials/NeedDetachGlass", typeof(Material)) as Material);
        Content.mMaterialMissing = (Resources.Load("Materials/Missing", typeof(Material)) as Material);
        Content.mMaterialDetached = (Resources.Load("Materials/Detached", typeof(Material)) as Material);
        Content.mMaterialDiagnosed = (Resources.Load("Materials/Diagnosed", typeof(Material)) as Material);
        Content.mReflection = (Resources.Load("Materials/Reflection", typeof(Cubemap)) as Cubemap);
        // GetIcon reads mIcons, so these lines must stay after the icon LoadAll above; run
        // earlier, they would hit a null array.
        Content.mButtonNormal = Content.GetIcon("BigButton");
        Content.mButtonPressed = Content.GetIcon("BigButtonPressed");
        Content.mButtonDisabled = Content.GetIcon("BigButtonDisabled");
        Content.mButtonDisabledPressed = Content.GetIcon("BigButtonDisabledPressed");
        Content.mButtonSimple = Content.GetIcon("ButtonSimple");
        Content.mTools = Resources.LoadAll<GameObject>("Prefabs/Tools");
        Content.mBacteriaRed = (Resources.Load("Textures/BacteriaRed") as Texture);
        Content.mBacteriaBlue = (Resources.Load("Textures/BacteriaBlue") as Texture);
        Content.mPrefabOrderItem = (Resources.Load("Prefabs/UI/OrderItem") as GameObject);
        Content.mPrefabFacebookItem = (Resources.Load("Prefabs/UI/FacebookItem") as GameObject);
        Content.mPrefabAuctionItem = (Resources.Load("Prefabs/UI/AuctionItem") as GameObject);
        Content.mPrefabTaskItem = (Resources.Load("Prefabs/UI/TaskItem") as GameObject);
        Content.mPrefabParkingItem = (Resources.Load("Prefabs/UI/ParkingItem") as GameObject);
        Content.mPrefabServiceItem = (Resources.Load("Prefabs/UI/ServiceItem") as GameObject);
        Content.mPrefabLevelItem = (Resources.Load("Prefabs/UI/LevelItem") as GameObject);
        Content.mPrefabChooseItem = (Resources.Load("Prefabs/UI/ChooseItem") as GameObject);
        Content.mPrefabUnitItem = (Resources.Load("Prefabs/UI/UnitItem") as GameObject);
        Content.mPrefabDetachedItem = (Resources.Load("Prefabs/UI/DetachedItem") as GameObject);
        Content.mSounds = Resources.LoadAll<AudioClip>("Sounds");
    }
    /// <summary>
    /// Linear, case-sensitive search by exact name; with duplicate names, the first sprite in load
    /// order wins.
    /// </summary>
    public static Sprite GetIcon(string name)
    {
        Sprite[] array = Content.mIcons;
        for (int i = 0; i < array.Length; i++)
        {
            Sprite sprite = array[i];
            if (sprite.name == name)
            {
                return sprite;
            }
        }
        Debug.Log("Not found sprite Icon: " + name);
        return null;
    }
    /// <summary>
    /// Runs the same matching as GetUnitUI but returns nothing; its only effect is the log line
    /// when no sprite matches.
    /// </summary>
    public static void IsUnitUI(string name)
    {
        Sprite[] array = Content.mUnits;
        for (int i = 0; i < array.Length; i++)
        {
            Sprite sprite = array[i];
            if (name.Contains("Komputer") && sprite.name.Contains("Komputer"))
            {
                return;
            }
            if (name.Contains("Klimatyzator") && sprite.name.Contains("Klimatyzator"))
            {
                return;
            }
            if (sprite.name == name)
            {
                return;
            }
        }
        Debug.Log("Not found sprite Unit: " + name);
    }
    /// <summary>
    /// Makes three tests per sprite, in array order: a requested name containing "Komputer" matches
    /// the first sprite whose name also contains "Komputer", and likewise for "Klimatyzator"; any
    /// other name needs an exact match. Two requests that differ only outside "Komputer" therefore
    /// get the same sprite, and a substring match on an earlier sprite beats an exact match on a
    /// later one.
    /// </summary>
    public static Sprite GetUnitUI(string name)
    {
        Sprite[] array = Content.mUnits;
        for (int i = 0; i < array.Length; i++)
        {
            Sprite sprite = array[i];
            if (name.Contains("Komputer") && sprite.name.Contains("Komputer"))
            {
                return sprite;
            }
            if (name.Contains("Klimatyzator") && sprite.name.Contains("Klimatyzator"))
            {
                return sprite;
            }
            if (sprite.name == name)
            {
                return sprite;
            }
        }
        Debug.Log("Not found sprite Unit: " + name);
        return null;
    }
    /// <summary>
    /// Matches on the object name of the RectTransforms loaded from Prefabs/UI.
    /// </summary>
    public static RectTransform GetItemUI(string name)
    {
        RectTransform[] array = Content.mItemUI;
        for (int i = 0; i < array.Length; i++)
        {
            RectTransform rectTransform = array[i];
            if (rectTransform.name == name)
            {
                return rectTransform;
            }
        }
        Debug.Log("Not found UI object: " + name);
        return null;
    }
    /// <summary>
    /// Loads from Prefabs/Cars under the enum value's name on each call, so the prefab names must
    /// equal the CarState names.
    /// </summary>
    public static GameObject GetCar(CarState state)
    {
        return Resources.Load("Prefabs/Cars/" + state.ToString()) as GameObject;
    }
    /// <summary>
    /// name and type are joined with no separator, so type must carry whatever suffix the asset
    /// name needs.
    /// </summary>
    public static Material GetCarMaterial(CarState state, string name, string type)
    {
        return Resources.Load("Parts/" + state.ToString() + "/Materials/" + name + type) as Material;
    }
    /// <summary>
    /// Chooses between the intact and the broken window material, both from the folder named after
    /// the given CarState.
    /// </summary>
    public static Material GetCarWindowMaterial(CarState state, bool destroyed)
    {
        Material result = null;
        if (!destroyed)
        {
            result = (Resources.Load("Parts/" + state.ToString() + "/Materials/SzkloSzyba_Metal_mat") as Material);
        }
        else
        {
            result = (Resources.Load("Parts/" + state.ToString() + "/Materials/SzybaRozbita1_Plastik_mat") as Material);
        }
        return result;
    }
    /// <summary>
    /// Only building numbers 1 and 2 map to a folder; any other number logs and returns null
    /// without loading anything.
    /// </summary>
    public static GameObject GetBuildingElement(int building, string name)
    {
        if (building == 1)
        {
            return Resources.Load("Workshops/W1/" + name) as GameObject;
        }
        if (building == 2)
        {
            return Resources.Load("Workshops/W2/" + name) as GameObject;
        }
        Debug.Log("Not found workshop object: " + name);
        return null;
    }
    public static GameObject GetTool(string name)
    {
        GameObject[] array = Content.mTools;
        for (int i = 0; i < array.Length; i++)
        {
            GameObject gameObject = array[i];
            if (gameObject.name == name)
            {
                return gameObject;
            }
        }
        Debug.Log("Not found workshop tool: " + name);
        return null;
    }
    /// <summary>
    /// Each case loads from a folder named exactly like its enum value; any CarState outside these
    /// seven falls to the log and returns null.
    /// </summary>
    public static GameObject GetPart(string name, CarState car)
    {
        switch (car)
        {
            case CarState.Car_1:
                return Resources.Load("Parts/Car_1/" + name) as GameObject;
            case CarState.Car_2:
                return Resources.Load("Parts/Car_2/" + name) as GameObject;
            case CarState.Car_3:
                return Resources.Load("Parts/Car_3/" + name) as GameObject;
            case CarState.Car_4:
                return Resources.Load("Parts/Car_4/" + name) as GameObject;
            case CarState.Car_5:
                return Resources.Load("Parts/Car_5/" + name) as GameObject;
            case CarState.Car_6:
                return Resources.Load("Parts/Car_6/" + name) as GameObject;
            case CarState.Car_7:
                return Resources.Load("Parts/Car_7/" + name) as GameObject;
            default:
                Debug.Log("Not found car part: " + name);
                return null;
        }
    }
    /// <summary>
    /// A SoundType value's name must equal a clip name under Sounds; the first clip with that name
    /// is returned.
    /// </summary>
    public static AudioClip GetAudio(SoundType type)
    {
        string clipName = type.ToString();
        AudioClip[] array = Content.mSounds;
        for (int i = 0; i < array.Length; i++)
        {
            AudioClip audioClip = array[i];
            if (audioClip.name == clipName)
            {
                return audioClip;
            }
        }
        Debug.Log("Not found sound: " + clipName);
        return null;
    }
}
