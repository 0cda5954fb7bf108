/*
 * Draws a random chest reward for the car or gun mode. When Instance is first read, the singleton
 * sorts the chest entities held by GameSingleton into a car list and a gun list, so that table
 * must already be filled. Each draw lays the entries' Rate weights end to end as ranges. A first
 * roll decides whether anything is won, a second roll picks the entry, and the result comes back
 * as a ChestArgs.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ChestEntity
{
    public int Id;
    public string PropResName = string.Empty;
    public eCarOrGun Type = eCarOrGun.None;
    public int Count;
    /// <summary>
    /// Weight of this entry within its list; a zero rate gives an empty range that is never picked.
    /// </summary>
    public int Rate;

    public ChestEntity(int _Id, string _PropResName, eCarOrGun _Type, int _Count, int _Rate)
    {
        Id = _Id;
        PropResName = _PropResName;
        Type = _Type;
        Count = _Count;
        Rate = _Rate;
    }
}

public class ChestSingleton
{
    public static readonly ChestSingleton Instance = new ChestSingleton();
    private List<HelpChest> _helpList = new List<HelpChest>();
    
    List<ChestEntity> _carChestList = new List<ChestEntity>();
    List<ChestEntity> _gunChestList = new List<ChestEntity>();
    
    private ChestSingleton()
    {
        Init();
    }
    
    private void Init()
    {
        // Entries whose Type is neither eCar nor eGun go into neither list.
        var ie = GameSingleton.Instance.dicChestEntity.GetEnumerator();
        while (ie.MoveNext())
        {
            var ch = ie.Current.Value;
            if (ch.Type == eCarOrGun.eCar)
            {
                _carChestList.Add(ch);
            }
            else if (ch.Type == eCarOrGun.eGun)
            {
                _gunChestList.Add(ch);
            }
        }
    }
    
    public ChestArgs StartGetChest(eCarOrGun _CarOrGun)
    {
        int RandomNum = UnityEngine.Random.Range(0, 100);
        // Stays null, and is returned as null, for any type other than eGun or eCar.
        ChestArgs Args = null;
        if (_CarOrGun == eCarOrGun.eGun)
        {
            Args = DesignHave(_gunChestList, RandomNum);
        }
        else if (_CarOrGun == eCarOrGun.eCar)
        {
            Args = DesignHave(_carChestList, RandomNum);
        }
        
        return Args;
    }
    
    
    private ChestArgs DesignHave(List<ChestEntity> _List, int _RandomNum)
    {
        // One scratch list is shared by every draw and is rebuilt each call.
        if (0 < _helpList.Count)
        {
            this._helpList.Clear();
        }
        ChestArgs Args = new ChestArgs();
        int AllNum = 0;
        int Count = _List.Count;
        int Min = 0;
        ChestEntity Ch = null;
        HelpChest Help = null;
        for (int i = 0; i < Count; i++)
        {
            Ch = _List[i];
            AllNum = AllNum + Ch.Rate;
            // Ranges are half-open [Min, Max): rates 20 and 30 give [0,20) and [20,50), with
            // AllNum 50.
            Help = new HelpChest(Min, Min + Ch.Rate, Ch.PropResName, Ch.Count);
            Min = Min + Ch.Rate;
            this._helpList.Add(Help);
        }
        
        // RandomNum runs from 0 to 99, so the win chance is AllNum percent: 50 wins half the time,
        // 100 or more always wins, and an empty list (AllNum 0) never wins.
        if (_RandomNum < AllNum)
        {
            Args.Success = true;
            // Second roll, from 0 to AllNum-1. With the ranges above, 35 lands in [20,50) and
            // picks the second entry.
            int RanIndex = UnityEngine.Random.Range(0, AllNum);
            Count = this._helpList.Count;
            HelpChest C = null;
            for (int i = 0; i < Count; i++)
            {
                C = _helpList[i];
                if (C.Min <= RanIndex && RanIndex < C.Max)
                {
                    Args.PropResName = C.PropResName;
                    Args.Count = C.PropNum;
                    break;
                }
            }
        }
        else
        {
            Args.Success = false;
        }
        return Args;
    }
        


    public class HelpChest
    {
        public int Min;
        public int Max;
        public string PropResName = string.Empty;
        public int PropNum;
        
        public HelpChest(int _Min, int _Max, string _PropResName, int _PropNum)
        {
            Min = _Min;
            Max = _Max;
            PropResName = _PropResName;
            PropNum = _PropNum;
        }
    }
}

public class ChestArgs
{
    public bool Success;
    public string PropResName = string.Empty;
    public int Count;
}
