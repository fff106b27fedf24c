/*
 * A shop row for one car type with six buttons, one per unit category: wheels, engine, chassis,
 * window, dashboard and light. Set stores the row's CarData, resets its scale and shows the icon
 * named "Color" plus the car type. Each button makes the parts panel the workshop's selected
 * child, then fills it with this row's car and that button's category. SetBaseColor turns all six
 * buttons white.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopGroupItem : MonoBehaviour {
	
	private CarData mCarData;
	private RectTransform mRect;
	private Button mShopWheels;
	private Button mShopEngine;
	private Button mShopChassis;
	private Button mShopWindow;
	private Button mShopDashboard;
	private Button mShopLight;
	private Image mIcon;
	
	private void Awake() {
		mRect = GetComponent<RectTransform>();
		mShopWheels = transform.Find("ButtonShopWheels").GetComponent<Button>();
		mShopEngine = transform.Find("ButtonShopEngine").GetComponent<Button>();
		mShopChassis = transform.Find("ButtonShopChassis").GetComponent<Button>();
		mShopWindow = transform.Find("ButtonShopWindow").GetComponent<Button>();
		mShopDashboard = transform.Find("ButtonShopDashboard").GetComponent<Button>();
		mShopLight = transform.Find("ButtonShopLight").GetComponent<Button>();
		
		// Listeners are added in Awake, which Unity calls once per object, so each button gets one
		// handler.
		mShopWheels.onClick.AddListener(onWheels);
		mShopEngine.onClick.AddListener(onEngine);
		mShopChassis.onClick.AddListener(onChassis);
		mShopWindow.onClick.AddListener(onWindow);
		mShopDashboard.onClick.AddListener(onDashboard);
		mShopLight.onClick.AddListener(onLight);
		
		mIcon = transform.Find("Icon").GetComponent<Image>();
	}
	
	/// <summary>
	/// Must run before any button is pressed, since the handlers pass mCarData on to the parts
	/// panel.
	/// </summary>
	public void Set(CarData data) {
		mCarData = data;
		// Resets scale to 1 so the row shows at its natural size.
		mRect.localScale = Vector2.one;
		mIcon.sprite = Content.GetIcon("Color" + data.mType);
		mIcon.SetNativeSize();
	}
	
	public void SetBaseColor() {
		mShopWheels.image.color = Color.white;
		mShopEngine.image.color = Color.white;
		mShopChassis.image.color = Color.white;
		mShopWindow.image.color = Color.white;
		mShopDashboard.image.color = Color.white;
		mShopLight.image.color = Color.white;
	}
	 
	private void onWheels() {
		// The parts panel is selected first and filled second. The other five handlers follow this
		// order and differ only in UnitState.
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Wheel);
	}
	
	private void onEngine() {
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Engine);
	}
	
	private void onChassis() {
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Chassis);
	}
	
	private void onWindow() {
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Window);
	}
	
	private void onDashboard() {
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Dashboard);
	}
	
	private void onLight() {
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Light);
	}
	 
}
