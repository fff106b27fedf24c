/*
 * Workshop shop panel that fills a scroll view with one ShopGroupItem for each entry in
 * CarData.mList when it starts. ShowInstant opens the workshop, makes this panel its selected
 * child and shows it; Back returns to the workshop's main panel.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelShop : PanelMain
{
    RectTransform mItemsContent;
    [System.NonSerialized]
    public List<ShopGroupItem> mItems = new List<ShopGroupItem>();

    public override void Awake()
    {
        mItemsContent = transform.Find("ScrollView/Viewport/Content").GetComponent<RectTransform>();

        base.Awake();
    }

    public override void Start()
    {
        base.Start();

        foreach (CarData car in CarData.mList)
        {
            Add(car);
        }
    }

    public void ShowInstant()
    {
        Interface.mPanelWorkshop.Show();
        Interface.mPanelWorkshop.SelectChildPanel(this);

        Show();
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
    }

    public void Add(CarData car)
    {
        // Each item is a new instance of the prefab loaded from Resources, parented under the
        // scroll content and kept in mItems.
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UI/ShopGroupItem"));
        go.transform.SetParent(mItemsContent);
        ShopGroupItem item = go.GetComponent<ShopGroupItem>();
        item.Set(car);

        mItems.Add(item);
    }
}
