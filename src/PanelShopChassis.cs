/*
 * Chassis shop page that rebuilds a grid of 36 ShopItemChassis prefab instances inside a scroll
 * view every time it is enabled. Items fill columns of three from top to bottom, and the
 * container's width grows one column at a time. Back returns to the shop panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelShopChassis : PanelMain
{
    [HideInInspector]
    public RectTransform mItems;

    public override void Awake()
    {
        base.Awake();

        mItems = transform.Find("ScrollView/Items").GetComponent<RectTransform>();
    }

    void OnEnable()
    {
        Set();
    }

    public void Set()
    {
        int x = -160;
        int y = -80;
        int width = 90;
        int indx = 0;
        GameObject item = (GameObject)Resources.Load("Prefabs/UI/ShopItemChassis");

        // The grid of the last enable is removed first.
        for (int old = mItems.childCount - 1; old >= 0; --old)
            Destroy(mItems.GetChild(old).gameObject);

        for (int count = 0; count < 36; ++count)
        {
            GameObject newItem = (GameObject)GameObject.Instantiate(item, Vector3.zero, Quaternion.identity);
            RectTransform newButtonGrid = newItem.GetComponent<RectTransform>();
            newButtonGrid.SetParent(mItems.transform);
            newButtonGrid.localScale = Vector3.one;
            // Resetting to zero first leaves the container height at 0, so only the width carries
            // the grid size.
            mItems.sizeDelta = Vector2.zero;
            mItems.sizeDelta = new Vector2(width, mItems.sizeDelta.y);

            indx = count % 3;

            // Trace: count 0 gives x 50 and y -80; counts 1 and 2 step y to -210 and -340; count 3
            // starts the next column at x 260. After 12 columns the width is 90 + 12 * 210 = 2610.
            if (indx == 0)
            {
                x += 210;
                y = -80;
                newButtonGrid.anchoredPosition = new Vector3(x, y, 0);

                width += 210;
            }
            else
            {
                y += -130;
                newButtonGrid.anchoredPosition = new Vector3(x, y, 0);
            }
        }
    }

    public override void Back()
    {
        SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
    }
}
