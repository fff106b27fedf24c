/*
 * Builds a car from a hand-placed layout under this object. Each direct child is a group whose
 * children name part prefabs, which BuildParts loads from Resources and sorts into the Car's unit,
 * neutral and construction lists. Build then re-centres the body on the group named "_N". It reads
 * the CarData catalogue, filling it on first use, to link each Unit to the units its catalogue
 * entry lists as detached, and adds the reverse parent links afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarBuilder : MonoBehaviour
  {
  private GameObject mCar;
  private GameObject mBody;

  public void Build()
    {
    if (CarData.mList.Count == 0)
      {
      CarData.Init();
      }

    // A car left from an earlier build shares this object's name and is removed first. This object
    // goes nameless while Find looks, so Find can't return it.
    string car_name = name;
    name = string.Empty;
    GameObject go = GameObject.Find(car_name);
    name = car_name;
    DestroyImmediate(go);

    mCar = new GameObject(name);
    mBody = new GameObject("Body");
    mBody.transform.SetParent(mCar.transform, false);

    mCar.tag = "Car";

    Car car = mCar.AddComponent<Car>();

    Vector3 center = Vector3.zero;
    List<GameObject> buffer = new List<GameObject>();

    foreach (Transform car_child in gameObject.transform)
      {
      if (car_child.name == "_N")
        {
        // setting body center
        center = car_child.localPosition;
        }

      GameObject child = new GameObject();
      // Group names lose their first character, so "_K1" becomes "K1". A child name must be at
      // least one character long or Substring throws.
      child.name = car_child.name.Substring(1, car_child.name.Length - 1);
      // Position is set before SetParent with worldPositionStays false, so the value stays local
      // and the group keeps its offset under Body.
      child.transform.localPosition = car_child.localPosition;
      child.transform.SetParent(mBody.transform, false);

      buffer.Add(child);

      if (car_child.name == "_D")
        {
        // build doors
        BuildDoor(car, car_child, child);
        }
      else
        {
        // build other parts
        BuildParts(car, car_child, child);
        }
      
      // Only the _P and _S groups start inactive. Those two, plus any name containing _K, are the
      // groups tagged Group below.
      if (car_child.name == "_P" || car_child.name == "_S")
        {
        child.SetActive(false);
        }

      if (car_child.name == "_P" || car_child.name == "_S" || car_child.name.IndexOf("_K") != -1)
        {
        // first child units in tag "Group"
        child.tag = "Group";
        }
      }

    // Moving Body by the _N offset and each group back by it leaves every part where it was
    // placed. With _N at (0,1,2), Body goes to (0,1,2) and a group at (3,0,0) goes to (3,-1,-2).
    mBody.transform.localPosition += center;
    foreach (GameObject go_car in buffer)
      {
      go_car.transform.localPosition -= center;
      }

    // Unit names are matched by exact string equality, so catalogue names and prefab names must
    // agree character for character. A unit the catalogue lacks gives null from GetUnit and gets
    // no children.
    CarData data = CarData.Get(name);
    // CarData.Get returns null when no car's mTypeName equals this object's name, so the object
    // must carry a registered type name.
    foreach (Unit unit in car.mUnits)
      {
      UnitData unit_data = data.GetUnit(unit.name);
      if (unit_data != null && unit_data.mDetached.Length > 0)
        {
        // unit detached childs
        for (int i = 0; i < unit_data.mDetached.Length; i++)
          {
          // A detached name that matches no built unit adds null here. The next loop logs it and
          // skips it.
          unit.mChilds.Add(GetUnit(car.mUnits, unit_data.mDetached[i]));
          }
        }
      }
    
    // set units dependence
    foreach (Unit unit in car.mUnits)
      {
      foreach (Unit child in unit.mChilds)
        {
        if (child != null)      
          {
          child.mParents.Add(unit);
          }
        else
          {
          Debug.Log("Child is null in unit: " + unit.name);
          }
        }
      }
    }

  /// <summary>
  /// Each child of the _D group becomes its own object with a Door component. Its parts are built
  /// before it is placed at its position under the D group.
  /// </summary>
  void BuildDoor(Car car, Transform doors, GameObject parent)
    {
    foreach (Transform door_child in doors)
      {
      GameObject door_go = new GameObject(door_child.name);
      BuildParts(car, door_child, door_go);

      door_go.AddComponent<Door>();
      door_go.transform.SetParent(parent.transform, false);
      door_go.transform.localPosition = door_child.localPosition;
      }
    }

  void BuildParts(Car car, Transform parts, GameObject parent)
    {
    foreach (Transform part in parts)
      {
      string prefab = part.name.IndexOf(':') == -1 ? part.name : part.name.Substring(0, part.name.IndexOf(':'));
      string prefab_orginal = prefab;

      // For example, a part "Szyba_Y2:3" is cut to "Szyba_Y2" at the colon, then loads prefab
      // "Szyba" and names the copy "Szyba2". With "_X" the suffix is dropped from both, so
      // "Szyba_X2" loads and is named "Szyba".
      if (prefab.IndexOf("_X") != -1)
        {
        prefab = prefab_orginal = prefab.Substring(0, prefab.IndexOf("_X"));
        }
      else if (prefab.IndexOf("_Y") != -1)
        {
        prefab_orginal = prefab.Substring(0, prefab.IndexOf("_Y"));
        prefab = prefab_orginal + prefab.Substring(prefab.IndexOf("_Y") + 2);
        }

      // Prefabs are looked up under Parts/<this object's name>/. A miss is logged and that part is
      // skipped.
      UnityEngine.Object obj = Resources.Load("Parts/" + name + "/" + prefab_orginal);
      if (obj != null)
        {
        GameObject orginal = (GameObject)Instantiate(obj);
        orginal.transform.SetParent(parent.transform, false);
        orginal.transform.localPosition = part.localPosition;
        orginal.transform.localRotation = part.localRotation;
        orginal.transform.localScale = part.localScale;
        // For names containing K_, the second character of the group name goes in before the last
        // underscore, so prefab C1_K_Kolo under group K3 becomes C1_K3_Kolo.
        orginal.name = prefab.IndexOf("K_") == -1 ? prefab : prefab.Insert(prefab.LastIndexOf('_'), parent.name[1].ToString());

        GameObject collision = null;
        foreach (Transform trans in orginal.transform)
          {
          // Each direct child whose name contains Kolizja gets a MeshCollider and a hidden
          // Renderer. If several match, collision ends as the last one.
          if (trans.name.IndexOf("Kolizja") != -1)
            {
            // collision
            collision = trans.gameObject;
            trans.name = trans.name.Replace("Kolizja_", string.Empty);
            trans.gameObject.AddComponent<MeshCollider>();
            trans.gameObject.GetComponent<Renderer>().enabled = false;
            // Kolizja_Karoseria becomes Karoseria and is tagged CollisionBody. A bare Kolizja
            // stays unchanged and gets Collision, and any other match such as Kolizja_X gets
            // CollisionGroup.
            trans.tag = trans.name.IndexOf("Karoseria") != -1 ? "CollisionBody" : trans.name == "Kolizja" ? "Collision" : "CollisionGroup";
            }
          }

        // The tests run in order, so a name containing both K_ and C_ becomes a Unit.
        if (prefab.IndexOf("K_") != -1 || prefab.IndexOf("S_") != -1 || prefab.IndexOf("P_") != -1 ||
          prefab.IndexOf("O_") != -1 || prefab.IndexOf("R_") != -1 || prefab.IndexOf("W_") != -1)
          {
          // unit to replace
          Unit unit = orginal.AddComponent<Unit>();
          unit.mCollision = collision;
          unit.mBasePosition = orginal.transform.localPosition;
          unit.mBaseRotation = orginal.transform.localRotation.eulerAngles;

          car.mUnits.Add(unit);
          }
        else if (prefab.IndexOf("D_") != -1 || prefab.IndexOf("N_") != -1)
          {
          // unit neutral
          car.mNeutrals.Add(orginal);
          foreach (Transform child in orginal.transform)
            {
            // Because && binds tighter than ||, Karoseria counts only without Plastik and
            // Podwozie, while RuryWydechowe, Chrom and Lakier count on their own.
            if (child.name.Contains("Karoseria") && !child.name.Contains("Plastik") && !child.name.Contains("Podwozie") ||
              child.name.Contains("RuryWydechowe") || child.name.Contains("Chrom") || child.name.Contains("Lakier"))
              {
              car.mMaterialsNeutral.Add(child.gameObject);
              }
            }
          }
        else if (prefab.IndexOf("C_") != -1)
          {
          // construction
          car.mConstructions.Add(orginal);
          }
        }
      else
        {
        Debug.Log("Can't find prefab: " + prefab_orginal + " in resources.");
        }
      }
    }

  Unit GetUnit(List<Unit> units, string name)
    {
    foreach (Unit unit in units)
      {
      if (unit.name == name)
        {
        return unit;
        }
      }
    return null;
    }

  /// <summary>
  /// Returns the average of local positions: units at (0,0,0) and (2,0,4) give (1,0,2). An empty
  /// list divides by zero and yields NaN components.
  /// </summary>
  public static Vector3 GetCenter(List<Unit> units)
    {
    Vector3 result = new Vector3(0.0f, 0.0f, 0.0f);
    foreach (Unit unit in units)
      {
      result += unit.transform.localPosition;
      }
    return result / units.Count;
    }
  }
