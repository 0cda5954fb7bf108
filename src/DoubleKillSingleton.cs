/*
 * Registry that maps each double-kill type to the popup that registered for it in its Start. Game
 * code adds counts through it and hides all popups on a view change.
 */
using UnityEngine;

using System.Collections.Generic;

public class DoubleKillSingleton
{
    public static readonly DoubleKillSingleton Instance = new DoubleKillSingleton();
    private Dictionary<eDoubleKillType, DoubleKillGo> _dicDoubleKillGo = new Dictionary<eDoubleKillType, DoubleKillGo>();
    
    private DoubleKillSingleton()
    {
        Init();
    }
    
    private void Init()
    {
        
    }
    
    public void RegisterDoubleKill(eDoubleKillType _Type, DoubleKillGo _Go)
    {
        // Dictionary.Add throws on a type registered twice, so Destroy must clear the map before
        // popups register again.
        _dicDoubleKillGo.Add(_Type, _Go);
    }
    
    public void AddDoubleNum(eDoubleKillType _Type, int _Num = 1)
    {
        // Throws KeyNotFoundException if no popup has registered this type yet.
        _dicDoubleKillGo[_Type].AddKillNum(_Num);
    }
    
    public void HideDoubleKillInChangeView()
    {
        var ie = _dicDoubleKillGo.GetEnumerator();
        while (ie.MoveNext())
        {
            // Unity's == on a destroyed popup gives true against null, so destroyed popups are
            // skipped.
            if (ie.Current.Value != null)
            {
                ie.Current.Value.HideInChangeView();
            }
        }
    }

    public void Destroy()
    {
        _dicDoubleKillGo.Clear();
    }
}
