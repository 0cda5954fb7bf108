/*
 * Builds the game's fixed catalogue once and shares it through a lazily created singleton. The
 * first read of Instance runs the nested holder's type initializer, whose private constructor
 * calls Init. Init fills public dictionaries and lists, all created by field initializers, with
 * hard-coded scenes, vehicles, weapons, props, road objects, NPCs, rewards, levels, packs, tasks
 * and titles. It also attaches prefabs loaded from Resources by matching each asset's name to a
 * dictionary key. Later sections look up earlier tables by key, so the order of sections inside
 * Init matters. The finished normal-level table goes to MapSelectDataCtr, and UpdateLockScenesInfo
 * later fills ScenesDic from the hero's per-level unlock state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Pathfinding.Serialization.JsonFx;

/// <summary>
/// Holds data plus two methods. None of its collections is read-only, so any caller holding
/// Instance can add, remove or replace entries. Because there is exactly one shared object, every
/// such change is seen by all other callers for the rest of the process.
/// </summary>
public class GameSingleton {
	#region 单例模式
	/// <summary>
	/// Private holder whose only job is to own the static field that stores the single
	/// GameSingleton. The runtime runs a type's initializer once and under a lock, so the instance
	/// is built exactly once even if several threads read Instance at the same moment.
	/// </summary>
	private class GetSingleton
	{
		/// <summary>
		/// An explicit static constructor, even an empty one, stops the compiler from marking the
		/// holder beforefieldinit. Without that mark, ins is created on the first touch of
		/// GetSingleton rather than at an earlier point the runtime may choose. Removing it could
		/// move the whole Init run, with its Resources loads, to an unexpected moment.
		/// </summary>
		static GetSingleton()
		{
			
		}
		public GetSingleton(){}
		/// <summary>
		/// Created by the holder's type initializer. If Init throws here, for example on a repeated
		/// dictionary key or a failed lookup by key, the runtime records the failure. Every later
		/// read of Instance then throws TypeInitializationException instead of retrying, so one bad
		/// table entry makes the whole catalogue unreachable.
		/// </summary>
		internal static readonly GameSingleton ins = new GameSingleton ();
	}
	/// <summary>
	/// Gets the instance.
	/// </summary>
	/// <value>The instance.</value>
	public static GameSingleton Instance
	{
		get
		{
			// Reading the nested field is what triggers construction, so the first caller pays for
			// all of Init, including three Resources.LoadAll scans and two Resources.Load calls.
			// Unity's Resources API is meant to be used from the main thread, so that first read
			// should happen there.
			return GetSingleton.ins;
		}
	}

	/// <summary>
	/// Private, so the holder above is the only place an instance is made. Field initializers run
	/// before this body, which is why every dictionary, list and the revive prop already exist when
	/// Init starts adding to them.
	/// </summary>
	private GameSingleton() {
		Init ();//初始化
	}
	#endregion
	#region 初始化
	
	//场景对应类型字典
	public Dictionary<string,string> ScenesDic=new Dictionary<string, string>(){};
	/// <summary>
	/// Maps a scene name to how it is loaded. The eight JM scenes, which every level table in Init
	/// uses as sceneName, are registered as eDynamic. The five MT scenes are registered as eStatic.
	/// </summary>
	public Dictionary<string,SceneInfo>dicSceneInfo=new Dictionary<string, SceneInfo>(){};
	
	/// <summary>
	/// 这个字典保存全部汽车的静态数据库
	/// </summary>
	public Dictionary<string,CarEntity>dicCarEntity=new Dictionary<string, CarEntity>(){};
	/// <summary>
	/// 这个字典保存全部枪的静态数据库
	/// </summary>
	public Dictionary<string,GunEntity>dicGunEntity=new Dictionary<string, GunEntity>(){};
	/// <summary>
	/// Keyed by each prop's ResName: ResName1 to ResName8 and ResName13. Values are typed as the
	/// base PropEntity but hold a different subclass per prop, chosen by the prop's effect. Callers
	/// that need subclass members must cast.
	/// </summary>
	public Dictionary<string,PropEntity>dicPropEntity=new Dictionary<string, PropEntity>(){};//保存道具静态数据
	/// <summary>
	/// Keyed by the prefab name of each road object. A key must equal the name of a GameObject
	/// under Resources/GameBox for the prefab and type fields to be filled in. NPC entries keep a
	/// reference to one of these objects, so this table is filled before the NPC table.
	/// </summary>
	public Dictionary<string,GameBoxEntity>dicGameBoxEntity=new Dictionary<string, GameBoxEntity>(){};//道具障碍物静态数据库
	/// <summary>
	/// Keyed by ResName, which must match a prefab name under Resources/NPC for NPCGMObject to be
	/// set.
	/// </summary>
	public Dictionary<string,NPCEntity>dicNPCEntity=new Dictionary<string, NPCEntity>(){};//NPC静态数据
	/// <summary>
	/// Keyed by the integer Id of each sign-in slot, 1 to 7 after Init.
	/// </summary>
	public Dictionary<int,SignedEntity>dicSignedEntity=new Dictionary<int, SignedEntity>(){};//签到静态数据
	
	/// <summary>
	/// Keyed by each pack's ResName. Packs hold references to the very car, gun and prop objects
	/// stored in the other tables, not copies, so a change made to one of those entries also shows
	/// through the pack.
	/// </summary>
	public Dictionary<string,GiftPackEntity> dicGiftEntity=new Dictionary<string, GiftPackEntity>(){};// 礼包Dictionary
	
	/// <summary>
	/// Keyed by Id 1 to 16. The ResName strings inside repeat: ResName10 to ResName12 each appear
	/// twice. That works only because ResName is not the key here.
	/// </summary>
	public Dictionary<int,LotteryGoods>dicLotteryGoodEntity=new Dictionary<int, LotteryGoods>(){};//抽奖静态数据
	
	/// <summary>
	/// Keyed by Id 1 to 6. Each entry names a prop by its dicPropEntity key and marks it eGun or
	/// eCar.
	/// </summary>
	public Dictionary<int,ChestEntity>dicChestEntity=new Dictionary<int, ChestEntity>(){};//宝箱静态数据
	
	/// <summary>
	/// Each array is one chain of task tiers with rising thresholds. Nothing inside an array names
	/// its chain, so the list index (0 to 8, in the order Init adds them) is what tells the chains
	/// apart. Inserting a chain shifts every later index.
	/// </summary>
	public List<TaskEntity[]> TaskEntityList=new List<TaskEntity[]>(){};//任务静态数据
	/// <summary>
	/// Eleven titles in insertion order. Code that picks one by position gets index 0 for "Zombie
	/// Rookie" and index 10 for "Zombie Exterminator".
	/// </summary>
	public List<string> PlayerOtherNameList=new List<string>();//称号档次静态数据
	/// <summary>
	/// 关卡数据
	/// </summary>
	public Dictionary<int, MatchLevel> dicNormalMatchChapter = new Dictionary<int, MatchLevel>();//普通模式
	/// <summary>
	/// Holds one entry after Init, id 1, for the endless car run. Its ids are independent of the
	/// normal table, which also starts at 1.
	/// </summary>
	public Dictionary<int, MatchLevel> dicCarEndLessMatchChapter = new Dictionary<int, MatchLevel>();//无尽飞车关卡数据
	/// <summary>
	/// Holds one entry after Init, id 1, for the endless shooting run.
	/// </summary>
	public Dictionary<int, MatchLevel> dicGunEndLessMatchChaper = new Dictionary<int, MatchLevel>();//无尽射击关卡数据
	public Dictionary<string,GameObject>dicUiPrefeb=new Dictionary<string, GameObject>(){};//ui预制件缓存

	/// <summary>
	/// Built by a field initializer rather than in Init, and never added to dicPropEntity, so a
	/// lookup of ResName9 in that dictionary finds nothing. Code needing this prop has to read the
	/// field. Its numeric arguments follow the twelve-argument prop layout and equal those of the
	/// Alarm Bomb entry (10, 3, 3, 0, 0.0, 0, 2000).
	/// </summary>
	public eBackToLifePropEntity BackToLifePropEntity=new eBackToLifePropEntity("ResName9","末日UI-商城-07夺宝奖品03","复活","复活",ePropName.eBackToLife,10,3,3,0,0.0f,0,2000);//单局游戏复活道具

	/// <summary>
	/// Instance fields used as scratch space by Init's level section. After Init they still hold
	/// the last values written, those of the endless shooting entry, not the values of any level a
	/// caller might expect.
	/// </summary>
	private string levelName = string.Empty;
	private string imageName = string.Empty;
	private string levelDescription = string.Empty;

	/// <summary>
	/// Populates every table in a fixed order that later sections rely on: cars, guns and props
	/// before gift packs, and the NPC weapon object before NPCs. Nothing guards against a second
	/// call. Every Add uses a literal key already present after the first run, so calling Init
	/// again throws ArgumentException at the first scene entry.
	/// </summary>
	public void Init()
	{
		//场景内容初始化
		dicSceneInfo.Add("JM01_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM02_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM03_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM04_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM05_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM06_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM07_A",new SceneInfo(SceneLoadType.eDynamic));
		dicSceneInfo.Add("JM08_A",new SceneInfo(SceneLoadType.eDynamic));
		// The MT scenes are the only eStatic entries. No level table in Init uses them as its
		// sceneName.
		dicSceneInfo.Add("MT01_A",new SceneInfo(SceneLoadType.eStatic));
		dicSceneInfo.Add("MT02_A",new SceneInfo(SceneLoadType.eStatic));
		dicSceneInfo.Add("MT03_A",new SceneInfo(SceneLoadType.eStatic));
		dicSceneInfo.Add("MT04_A",new SceneInfo(SceneLoadType.eStatic));
		dicSceneInfo.Add("MT05_A",new SceneInfo(SceneLoadType.eStatic));

		// Each car is built, given five upgrade configs keyed 1 to 5, then stored under its
		// ResName. The same local is reused for the next car. That is safe because the dictionary
		// keeps a reference to the object already added, and reassigning the local does not touch
		// it.
		CarEntity carData = new CarEntity ("JMM_A_03","末日UI-档案-05车01","Discarded Truck","The truck is reassembled according to the bridging technology. It seems every impact can make it fall apart. It's a standard equipment for mercenary rookies.",175,1);
		// For all seven cars the first CarConfig argument climbs by 25 per level. The second runs
		// 4, 4.3, 4.6, 4.9, 5.0, and the third and fifth are 0 everywhere. For this car the first
		// argument runs 100 to 200.
		carData.DicCarConfig.Add(1,new CarConfig(100,4,0,0,0));
		carData.DicCarConfig.Add(2,new CarConfig(125,4.3f,0,500,0));
		carData.DicCarConfig.Add(3,new CarConfig(150,4.6f,0,600,0));
		carData.DicCarConfig.Add(4,new CarConfig(175,4.9f,0,700,0));
		carData.DicCarConfig.Add(5,new CarConfig(200,5.0f,0,800,0));
		// The key comes from the entity, so it must be unique across cars or Add throws. It also
		// has to equal the prefab's asset name for the CarModel loop below to attach a model.
		dicCarEntity.Add(carData.ResName,carData);
		// For every car after the first, the fourth CarConfig argument at level 1 is much larger
		// than at levels 2 to 5. Here it is 6000 against 2000 at each later level, while the first
		// car has 0 at level 1.
		carData=new CarEntity ("JMM_A_04","末日UI-档案-05车02","Hummer Pickup","Its door is protected with thick armors. Once upgraded, it can be loaded with double missiles, a shovel head, and a powerful machine gun. It's the most common vehicle among mercenaries.",190,2);
		carData.DicCarConfig.Add(1,new CarConfig(200,4,0,6000,0));
		carData.DicCarConfig.Add(2,new CarConfig(225,4.3f,0,2000,0));
		carData.DicCarConfig.Add(3,new CarConfig(250,4.6f,0,2000,0));
		carData.DicCarConfig.Add(4,new CarConfig(275,4.9f,0,2000,0));
		carData.DicCarConfig.Add(5,new CarConfig(300,5.0f,0,2000,0));
		dicCarEntity.Add(carData.ResName,carData);
		// Insertion order differs from ResName order: JMM_A_03 went in first and JMM_A_01 third.
		// Code that sorts cars by key gets a different sequence from the order written here.
		carData = new CarEntity ("JMM_A_01","末日UI-档案-05车03","Skeleton Battlefield","An advanced equipment of the skeleton mercenaries. It has the mercenary group's badge on its door, very popular among mercenaries. Once upgraded, it can be equipped with tough armors.",200,3);
		carData.DicCarConfig.Add(1,new CarConfig(300,4,0,29000,0));
		carData.DicCarConfig.Add(2,new CarConfig(325,4.3f,0,5000,0));
		carData.DicCarConfig.Add(3,new CarConfig(350,4.6f,0,5500,0));
		carData.DicCarConfig.Add(4,new CarConfig(375,4.9f,0,6000,0));
		carData.DicCarConfig.Add(5,new CarConfig(400,5.0f,0,6500,0));
		dicCarEntity.Add(carData.ResName,carData);
		// The second gift pack looks this car up by the key JMM_A_02. Renaming it makes that
		// lookup throw KeyNotFoundException inside Init.
		carData=new CarEntity ("JMM_A_02","末日UI-档案-05车04","Toxic Wasp","The refined version of Camaro car, surrounded by tough alloy armors. Its strong armors, fast speed, and luxury paintings have earned it the popularity among rich mercenaries.",220,3);
		
		
		carData.DicCarConfig.Add(1,new CarConfig(350,4,0,70000,0));
		carData.DicCarConfig.Add(2,new CarConfig(375,4.3f,0,5000,0));
		carData.DicCarConfig.Add(3,new CarConfig(400,4.6f,0,5500,0));
		carData.DicCarConfig.Add(4,new CarConfig(425,4.9f,0,6000,0));
		carData.DicCarConfig.Add(5,new CarConfig(450,5.0f,0,6500,0));
		dicCarEntity.Add(carData.ResName,carData);
		// Level 1 has 88888 as its fourth CarConfig argument, and levels 2 to 5 have 10000 to
		// 13000. The first argument runs 400 to 500.
		carData=new CarEntity ("JMM_A_05","末日UI-档案-05车05","Dark Evil Bat","An excellent panzer famous for its outstanding speed. It looks like a ghostly bat in the darkness, even the zombies are afraid of it。",220,4);
		
		carData.DicCarConfig.Add(1,new CarConfig(400,4,0,88888,0));
		carData.DicCarConfig.Add(2,new CarConfig(425,4.3f,0,10000,0));
		carData.DicCarConfig.Add(3,new CarConfig(450,4.6f,0,11000,0));
		carData.DicCarConfig.Add(4,new CarConfig(475,4.9f,0,12000,0));
		carData.DicCarConfig.Add(5,new CarConfig(500,5.0f,0,13000,0));
		dicCarEntity.Add(carData.ResName,carData);
		// The last gift pack looks this car up as JMM_A_06, so the key must stay.
		carData=new CarEntity ("JMM_A_06","末日UI-档案-05车06","Armored Dragon Turtle","An off-road tank made of high-density alloys. Its armors are as tough as those of the ancient beast - the dragon turtle. Even the Titan zombies are nothing in front of it.",200,5);
		
		carData.DicCarConfig.Add(1,new CarConfig(500,4,0,92000,0));
		carData.DicCarConfig.Add(2,new CarConfig(525,4.3f,0,15000,0));
		carData.DicCarConfig.Add(3,new CarConfig(550,4.6f,0,16000,0));
		carData.DicCarConfig.Add(4,new CarConfig(575,4.9f,0,17000,0));
		carData.DicCarConfig.Add(5,new CarConfig(600,5.0f,0,18000,0));
		dicCarEntity.Add(carData.ResName,carData);
		// Last of seven cars. Its first CarConfig argument reaches 700 at level 5, the highest of
		// any car, and its level-1 fourth argument, 120000, is also the largest.
		carData=new CarEntity ("JMM_A_07","末日UI-档案-05车07","Midnight Death","“Midnight Death is developed by the Ark who has devoted all their technologies into this vehicle. It has the strongest armors and highest speed, and it is the king of zombie-fighting vehicles.",220,5);
		
		carData.DicCarConfig.Add(1,new CarConfig(600,4,0,120000,0));
		carData.DicCarConfig.Add(2,new CarConfig(625,4.3f,0,22000,0));
		carData.DicCarConfig.Add(3,new CarConfig(650,4.6f,0,24000,0));
		carData.DicCarConfig.Add(4,new CarConfig(675,4.9f,0,26000,0));
		carData.DicCarConfig.Add(5,new CarConfig(700,5.0f,0,28000,0));
		dicCarEntity.Add(carData.ResName,carData);

		// Loads every GameObject under a Resources folder named CarModel and binds each one to the
		// car whose ResName equals the asset name. Assets with other names are skipped. A car with
		// no matching asset is not touched, so its CarPrefbsObject keeps whatever value the entity
		// gave it.
		UnityEngine.Object[] carObject=Resources.LoadAll("CarModel",typeof(GameObject));
		foreach(var item in carObject)
		{
			GameObject go=item as GameObject;
			// The null test covers an asset that is not a GameObject. ContainsKey uses the default
			// case-sensitive comparison, so an asset named in a different letter case does not
			// bind.
			if(go!=null&&dicCarEntity.ContainsKey(go.name))
			{
				// Writes through the dictionary onto the shared CarEntity object. Gift packs built
				// later reference the same object, so they see this model too.
				dicCarEntity[go.name].CarPrefbsObject=go;
			}
		}

		//脚本的方式初始化GunEntity的对象和值类型
		GunEntity gunData = new GunEntity ("JMC_A_01","末日UI-武器装备-05武器缩览01","USP","The most common firearm for mercenary rookies since the burst out of viruses.",eGunType.eModern,eGunOPType.AutoShoot,eGetType.eBuy,1);
		// Each gun gets five GunConfig entries keyed 1 to 5, the same layout as cars. The seventh
		// and ninth GunConfig arguments are 0 for every gun at every level.
		gunData.dicGunConfig.Add (1, new GunConfig (3, 10, 4, 15, 12, 60, 0, 0, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (4, 10, 4, 12, 14, 70, 0, 500, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (5, 10, 4, 9, 16, 80, 0, 500, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (6, 10, 4, 6, 18, 90, 0, 500, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (7, 10, 4, 3, 20, 100, 0, 500, 0));
		// Stored under ResName, which must also be the prefab's name under Resources/GunModel for
		// GunPrefbsObject to be set.
		dicGunEntity.Add (gunData.ResName,gunData);
		// For this gun and every later one except the crossbow, the eighth GunConfig argument at
		// level 1 is much larger than at levels 2 to 5. Here it is 3500 against 1500 to 3000. Only
		// the first gun and the crossbow have 0 in that slot.
		gunData = new GunEntity ("JMC_A_02","末日UI-武器装备-05武器缩览02","MP5","MP5 is a submachine gun made in Germany. It's well liked by mercenaries due to its favorable characteristics like stability and lightweight.",eGunType.eModern,eGunOPType.AutoShoot,eGetType.eBuy,2);
		gunData.dicGunConfig.Add (1, new GunConfig (12, 16, 3, 30, 20, 60, 0, 3500, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (14, 17, 4, 27, 23, 69, 0, 1500, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (16, 18, 5, 24, 26, 78, 0, 2000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (18, 19, 6, 21, 29, 87, 0, 2500, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (20, 20, 7, 18, 32, 96, 0, 3000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// The last constructor argument is 2 for guns JMC_A_02 to JMC_A_04. Across the eleven guns
		// it rises from 1 to 5.
		gunData = new GunEntity ("JMC_A_03","末日UI-武器装备-05武器缩览03","M16","M16 is a second generation rifle made in the US after WW II. It's been widely used in nearly 100 countries before the doom day and considered one of the six famous guns around the world！",eGunType.eModern,eGunOPType.AutoShoot,eGetType.eBuy,2);
		gunData.dicGunConfig.Add (1, new GunConfig (40, 60, 8, 20, 30, 90, 0, 12000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (45, 70, 9, 19, 33, 99, 0, 5000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (50, 80, 10, 18, 36, 108, 0, 5500, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (55, 90, 11, 17, 39, 117, 0, 6000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (60, 100, 12, 16, 42, 126, 0, 6500, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// The first gift pack looks this gun up as JMC_A_04, so the key must stay or Init throws
		// there.
		gunData = new GunEntity ("JMC_A_04","末日UI-武器装备-05武器缩览04","AK_47","Pneumatic design, with the air tube above the barrel; and a closed rotatory bolt, with a piston to drive the movements. This gun has a gorgeous look and can deal great damage. It's always been a favorite to the masculine mercenaries！",eGunType.eModern,eGunOPType.AutoShoot,eGetType.eBuy,2);
		gunData.dicGunConfig.Add (1, new GunConfig (120, 200, 10, 45, 30, 90, 0, 28000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (140, 250, 11, 42, 35, 105, 0, 6000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (160, 300, 12, 39, 40, 120, 0, 6500, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (180, 350, 13, 36, 45, 135, 0, 7000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (200, 400, 14, 33, 50, 150, 0, 7500, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// First of two guns built with eGunType.eArrow and eGunOPType.HalfAuto. Both have 1 as the
		// third GunConfig argument at every level, while the other guns pass 3 or more.
		gunData = new GunEntity ("JMC_A_05","末日UI-武器装备-05武器缩览05","MK11-0","The designated sniper rifle for the SEAL commando force of country M. With its high precision, it almost never misses a shot, that's why it's so loved by mercenaries.",eGunType.eArrow,eGunOPType.HalfAuto,eGetType.eBuy,3);
		gunData.dicGunConfig.Add (1, new GunConfig (1500, 3000, 1, 10, 5, 36, 0, 36000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (1600, 3200, 1, 9, 5, 42, 0, 7000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (1700, 3400, 1, 8, 5, 48, 0, 7000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (1800, 3600, 1, 7, 5, 54, 0, 7000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (1900, 3800, 1, 6, 5, 60, 0, 7000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// Its first GunConfig argument runs 3000 to 3800 and its second 6000 to 8000. These are
		// the largest second arguments of any gun.
		gunData = new GunEntity ("JMC_A_06","末日UI-武器装备-05武器缩览06","AWP","AWP sniper rifle is a police rifle made by PM Co., Ltd for Country Y to serve its law enforcement and domestic security departments. It's quite violent and even the zombies want to avoid it.",eGunType.eArrow,eGunOPType.HalfAuto,eGetType.eBuy,3);
		gunData.dicGunConfig.Add (1, new GunConfig (3000, 6000, 1, 7, 10, 50, 0, 42000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (3200, 6500, 1, 6, 10, 55, 0, 7500, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (3400, 7000, 1, 5, 10, 60, 0, 8000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (3600, 7500, 1, 4, 10, 65, 0, 8500, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (3800, 8000, 1, 3, 10, 70, 0, 9000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// The only gun built with eGetType.eIndiana instead of eBuy, and the only one whose sixth
		// GunConfig argument is 999 at every level. The last lottery entry names this key,
		// JMC_A_07.
		gunData = new GunEntity ("JMC_A_07","末日UI-武器装备-05武器缩览07","The Military Crossbow","The Military Crossbow is very powerful. Anyone who suffers its shot on any part of the body will die. The refined X3 Crossbow has an in-built spring device which allows fast shooting.",eGunType.eLimitless,eGunOPType.AutoShoot,eGetType.eIndiana,3);
		gunData.dicGunConfig.Add (1, new GunConfig (500, 1000, 5, 10, 10, 999, 0, 0, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (600, 1200, 6, 10, 13, 999, 0, 7500, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (700, 1400, 7, 10, 16, 999, 0, 8000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (800, 1600, 8, 10, 19, 999, 0, 8500, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (900, 1800, 9, 10, 22, 999, 0, 9000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// First of four eGunType.eEnergy guns, JMC_A_08 to JMC_A_11, all with
		// eGunOPType.AutoShoot.
		gunData = new GunEntity ("JMC_A_08","末日UI-武器装备-05武器缩览08","Nuclear Submachine Gun","The Nuclear Submachine Gun is the first generation power gun developed by the Ark. It manages to top the firearm leaderboards by its destructive power and super fast firing rate.",eGunType.eEnergy,eGunOPType.AutoShoot,eGetType.eBuy,4);
		gunData.dicGunConfig.Add (1, new GunConfig (800, 1400, 16, 48, 60, 180, 0, 70000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (900, 1600, 17, 44, 70, 210, 0, 11000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (1000, 1800, 18, 40, 80, 240, 0, 12000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (1100, 2000, 19, 36, 90, 270, 0, 13000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (1200, 2200, 20, 32, 100, 300, 0, 14000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// The fifth gift pack looks this gun up as JMC_A_09, so the key must stay.
		gunData = new GunEntity ("JMC_A_09","末日UI-武器装备-05武器缩览09","Magnetic Storm","“Magnetic Storm is the first generation of energy recycle weapons developed by the Ark. It stores the heat energy produced from shooting and uses it as a backup energy to support continuous shooting. The advanced version has a higher firing rate and more power.",eGunType.eEnergy,eGunOPType.AutoShoot,eGetType.eBuy,4);
		gunData.dicGunConfig.Add (1, new GunConfig (1500, 3000, 8, 15, 40, 120, 0, 110000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (1600, 3400, 9, 14, 45, 135, 0, 14000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (1700, 3800, 10, 13, 50, 150, 0, 15000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (1800, 4200, 11, 12, 55, 165, 0, 16000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (1900, 4500, 12, 11, 60, 180, 0, 17000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// Its fourth GunConfig argument is 1 at every level, the lowest of any gun in that slot.
		gunData = new GunEntity ("JMC_A_10","末日UI-武器装备-05武器缩览10","Death Reaper II","“Death Reaper II is an energy sniper developed by the Ark with top level energy technologies. Its headshot is fatal, and it has great stability. Large mercenary groups always use it to kill Titan zombies.",eGunType.eEnergy,eGunOPType.AutoShoot,eGetType.eBuy,5);
		gunData.dicGunConfig.Add (1, new GunConfig (2500, 3000, 3, 1, 10, 60, 0, 140000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (3000, 3500, 3, 1, 15, 75, 0, 17000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (3500, 4000, 4, 1, 20, 90, 0, 18000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (4000, 4500, 4, 1, 25, 105, 0, 19000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (4500, 5000, 5, 1, 30, 120, 0, 20000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// Last gun. Its level-1 eighth argument, 170000, is the largest of all guns.
		gunData = new GunEntity ("JMC_A_11","末日UI-武器装备-05武器缩览11","Nuclear Power Cannon","“Nuclear Power Cannon is developed by the Ark with nuclear fusion power. Its fatal damage, fast speed and large magazine makes it as powerful as a powered cannon!！",eGunType.eEnergy,eGunOPType.AutoShoot,eGetType.eBuy,5);
		gunData.dicGunConfig.Add (1, new GunConfig (3000, 4200, 10, 20, 60, 180, 0, 170000, 0));
		gunData.dicGunConfig.Add (2, new GunConfig (3100, 4250, 11, 19, 70, 210, 0, 17000, 0));
		gunData.dicGunConfig.Add (3, new GunConfig (3200, 4300, 12, 18, 80, 240, 0, 18000, 0));
		gunData.dicGunConfig.Add (4, new GunConfig (3300, 4350, 13, 17, 90, 270, 0, 19000, 0));
		gunData.dicGunConfig.Add (5, new GunConfig (3400, 4400, 14, 16, 100, 300, 0, 20000, 0));
		dicGunEntity.Add (gunData.ResName,gunData);
		// Same name-to-key binding as the car loop, reading Resources/GunModel and setting
		// GunPrefbsObject. Guns with no matching asset are left as constructed.
		UnityEngine.Object[] gunObject=Resources.LoadAll("GunModel",typeof(GameObject));
		foreach(var item in gunObject)
		{
			GameObject go=item as GameObject;
			if(go!=null&&dicGunEntity.ContainsKey(go.name))
			{
				dicGunEntity[go.name].GunPrefbsObject=go;
			}
		}
		
		// Each prop is a subclass chosen by its effect, all sharing one twelve-argument layout,
		// and is stored under ResName. The same local is reused for every prop. That is safe
		// because the dictionary keeps the earlier objects.
		PropEntity propEntity= new eTimerBoomPropEntity("ResName1","末日UI-道具-03道具01","Alarm Bomb","Produced by the dark technology, attracts zombies and then explodes",ePropName.eTimerBoom,10,3,3,0,0.0f,0,2000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		propEntity=new  eAbilityIntensivePropEntity("ResName2","末日UI-道具-03道具07","Adrenalin","Adrenalin injector, greatly reduces response time",ePropName.eAbilityIntensive,10,5,5,0,0.0f,0,1000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		propEntity = new  eAddHpPropEntity("ResName3","末日UI-道具-03道具02","Enhanced Armor","Wear the Enhanced Armor to get armor points for the next game",ePropName.eAddHp,100,3,3,0,0.0f,0,1000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		// Medal Shard and Lucky Key are the only props whose float argument is 1.5. Every other
		// prop passes 0.0 there.
		propEntity = new eAddScoresPropEntity("ResName4","末日UI-道具-03道具04","Medal Shard","Gold medal shard, increases the chance of getting higher level medals in the next round",ePropName.eAddScores,10,3,3,0,1.5f,0,1000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		// On-board Magazine passes 100 in the ninth slot, where most props pass 0. Universal Ammo
		// passes 50 there, the same number its own description text gives.
		propEntity = new eMachineGunPropEntity("ResName5","末日UI-道具-03道具08","On-board Magazine","On-board M60 machine gun magazine, continuously removes obstacles ahead",ePropName.eMachineGun,100,3,3,100,0.0f,0,1000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		propEntity = new  eMissilePropEntity("ResName6","末日UI-道具-03道具05","RPG Missile","On-board RPG, clears all obstacles within a certain range ahead",ePropName.eMissile,10,3,3,0,0.0f,0,1000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		propEntity = new eAddMoneyPropEntity("ResName7","末日UI-道具-03道具03","Lucky Key","The key to the supply boxes, offers more coin rewards when you collect supply boxes in the next round",ePropName.eAddMoney,10,3,3,0,1.5f,0,500);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		propEntity = new eAddSpeedPropEntity("ResName8","末日UI-道具-03道具06","Super Nitrogen","On-board nitrogen cylinder, allows you to accelerate and be invincible for a while",ePropName.eAddSpeed,100,5,5,0,0.0f,0,2000);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		// Keyed ResName13, not ResName9. ResName9 belongs to the revive prop held in
		// BackToLifePropEntity, and ResName10 to ResName12 appear only as lottery coin names.
		propEntity = new eAddBackShootBulletPropEntity("ResName13","末日UI-道具-03道具09","Universal Ammo","A great ammo reserve, offers 50 Universal Ammo",ePropName.eAddBackShootBullet,10,3,3,50,0.0f,0,200);
		dicPropEntity.Add (propEntity.ResName, propEntity);
		// Only these two props get a scene object. Resources.Load returns null when the asset is
		// absent and the as cast keeps that null, so a missing Boom asset surfaces later, where
		// the object is used. The indexer throws KeyNotFoundException if ResName1 was not added
		// above.
		dicPropEntity["ResName1"].PropGMObject=Resources.Load("GameBox/Boom")as GameObject;
		// Loaded from the same GameBox folder that the road-object loop scans. Missile01 is not a
		// key in dicGameBoxEntity, so that loop ignores it.
		dicPropEntity["ResName6"].PropGMObject=Resources.Load("GameBox/Missile01")as GameObject;
		/*
		 * 遥控的时候读的配置: 
		 * 名称(ResName)
		 * 耐久(HpLimit)
		 * 触发时间(GoTime)
		 * 权重因子(WeightFactor)
		 */
		GameBoxEntity gameBoxEntity = new GameBoxEntity ("GameBox_RemoteNPCWeapon","名称",10,30,100,0);
		// The NPC weapon object. Every NPC built later receives this same instance by key, so it
		// must be added before the NPC section.
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		/*
		 * 障碍物读的配置: 
		 * 名称(ResName)
		 * 速降值(PassSpeed)
		 * 生命值(HpLimit)
		 * 得分(Scores)
		 * 权重因子(WeightFactor)
		 */
		gameBoxEntity = new GameBoxEntity ("GameBox_BlueCarObstacle","障碍物",200,10,200,10f);
		// Cars and stones here pass 200 as the first number and 10 as the weight. Oil drums and
		// barricades pass 100 and weight 1. Stones differ from cars only in their second number,
		// 30 instead of 10.
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_BlueOilDrumObstacle","障碍物",100,0,100,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_BoxBarricadesObstacle","障碍物",100,0,100,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_CapsuleBarricadesObstacle","障碍物",100,0,100,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_GreenCarObstacle","障碍物",200,10,200,10f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_GreyOilDrumObstacle","障碍物",100,0,100,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OrangeCarObstacle","障碍物",200,10,200,10f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_RedCarObstacle","障碍物",200,10,200,10f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_RedOilDrumObstacle","障碍物",100,0,100,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_BigStoneObstacle","障碍物",200,30,200,10f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_MiddleStoneObstacle","障碍物",200,30,200,10f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_SmallStoneObstacle","障碍物",200,30,200,10f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		
		// The four large cars all pass 300, 30, 300 and weight 15.
		gameBoxEntity = new GameBoxEntity ("GameBox_BigBlueCarObstacle","障碍物",300,30,300,15f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_BigOldGreenCarObstacle","障碍物",300,30,300,15f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_BigSmallGreenCarObstacle","障碍物",300,30,300,15f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_BigWhiteCarObstacle","障碍物",300,30,300,15f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		//废墟
		gameBoxEntity = new GameBoxEntity ("GameBox_OldOne","障碍物",300,10,300,15f);
		// The seven ruin pieces all pass 300 as their third number. OldOne and OldTwo pass 300
		// first with weight 15, while OldThree to OldSeven pass 100 first with weight 1.
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OldTwo","障碍物",300,0,300,15f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OldThree","障碍物",100,0,300,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OldFour","障碍物",100,0,300,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OldFive","障碍物",100,0,300,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OldSix","障碍物",100,0,300,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_OldSeven","障碍物",100,0,300,1f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		
		
		//道具
		gameBoxEntity = new GameBoxEntity ("GameBox_AddSpeedProp","路上的道具",0,0,100,60f);
		// The three pickup entries pass 0 for the first two numbers. Their weights are 60, 0 and
		// 0, and AddScore passes 800 where the other two pass 100.
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_CollectGo","收集物品",0,0,100,0f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		gameBoxEntity = new GameBoxEntity ("GameBox_AddScore","加分",0,0,800,0f);
		dicGameBoxEntity.Add (gameBoxEntity.ResName, gameBoxEntity);
		
		// Binds each GameBox prefab to its entry by name, then sets GameBoxType and, for
		// obstacles, ObstacleType. These fields are written only inside this loop, so an entry
		// whose prefab is missing keeps the values its constructor gave.
		UnityEngine.Object[] gameObjectRes=Resources.LoadAll("GameBox",typeof(GameObject));
		foreach(var item in gameObjectRes)
		{
			GameObject go=item as GameObject;
			if(go!=null&&dicGameBoxEntity.ContainsKey(go.name))
			{
				// The prefab is set before the switch, so any entry without a case would still get
				// its model. Every key added above currently has a case.
				dicGameBoxEntity[go.name].GbPrefbsObject=go;
				// The case labels repeat the dictionary keys exactly. A new road object needs both
				// an entry above and a case here, or its type fields stay at their constructor
				// values.
				switch(go.name)
				{
				case "GameBox_BlueOilDrumObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BlueOilDrum;
					break;
				case "GameBox_GreyOilDrumObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.GreyOilDrum;
					break;
				case "GameBox_RedOilDrumObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.RedOilDrum;
					break;
				case "GameBox_GreenCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.GreenCar;
					break;
				case "GameBox_RedCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.RedCar;
					break;
				case "GameBox_OrangeCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OrangeCar;
					break;
				case "GameBox_BlueCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BlueCar;
					break;
				case "GameBox_BoxBarricadesObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BoxBarricades;
					break;
				case "GameBox_CapsuleBarricadesObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.CapsuleBarricades;
					break;
				case "GameBox_BigStoneObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BigStone;
					break;
				case "GameBox_MiddleStoneObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.MiddleStone;
					break;
				case "GameBox_SmallStoneObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.SmallStone;
					break;
				case "GameBox_BigBlueCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BigBlueCar;
					break;
				case "GameBox_BigOldGreenCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BigOldGreenCar;
					break;
				case "GameBox_BigSmallGreenCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BigSmallGreenCar;
					break;
				case "GameBox_BigWhiteCarObstacle":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.BigWhiteCar;
					break;
				case "GameBox_OldOne":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldOne;
					break;
				case "GameBox_OldTwo":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldTwo;
					break;
				case "GameBox_OldThree":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldThree;
					break;
				case "GameBox_OldFour":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldFour;
					break;
				case "GameBox_OldFive":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldFive;
					break;
				case "GameBox_OldSix":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldSix;
					break;
				case "GameBox_OldSeven":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.Obstacle;
					dicGameBoxEntity[go.name].ObstacleType=eObstacleType.OldSeven;
					break;
				// The last four cases set only GameBoxType. ObstacleType is left as constructed
				// for these non-obstacle objects.
				case "GameBox_AddSpeedProp":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.AddSpeedProp;
					break;
				// NPCs built below keep a reference to this same object, so the NPCWeapon type set
				// here is visible through every NPC, as long as the prefab was found.
				case "GameBox_RemoteNPCWeapon":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.NPCWeapon;
					break;
				case "GameBox_AddScore":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.AddScore;
					break;
				case "GameBox_CollectGo":
					dicGameBoxEntity[go.name].GameBoxType=eGameBoxType.CollectGo;
					break;
				}
			}
		}
		/*
		 * 遥控的时候读的配置: 
		 * 名称(ResName)
		 * 描述(NPCName)
		 * 权重(weight)
		 * 颜色(color)
		 * NPC类型(npcType)
		 * 生命(Hp)
		 * 攻击力(Attack)
		 * 速度(speed)
		 * 分数(socres)
		 * 因子(weightFactor)
		 */
		NPCEntity npcEntity=new NPCEntity("JMS_A_01","普通(男)1号",1,Color.red,eNPCType.Normal,5,20,4,5,4,1,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		// Ten NPCs, each keyed by ResName and each given the same GameBox_RemoteNPCWeapon object.
		// The indexer throws KeyNotFoundException if that entry was not added above. All ten pass
		// 1 as the third argument and Color.red.
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		npcEntity=new NPCEntity("JMS_A_03","普通(古代)3号",1,Color.red,eNPCType.Normal,500,40,4,40,4,1,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);

		// The only eNPCType.Boom entry. Its last number is 0.5, and the two tanks pass 0.2 there,
		// while the other enemies pass 1 and the hostages 0.
		npcEntity=new NPCEntity("JMS_A_04","自爆(胖1)",1,Color.red,eNPCType.Boom,250,40,2,150,2,0.5f,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		// The two tank entries, JMS_A_05 and JMS_A_07, both pass 1000 as the first number after
		// the type, the largest in the table.
		npcEntity=new NPCEntity("JMS_A_05","坦克(胖2)1号",1,Color.red,eNPCType.Tank,1000,60,5,500,2,0.2f,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		npcEntity=new NPCEntity("JMS_A_06","速度(骨头)",1,Color.red,eNPCType.Speed,200,30,4,30,5,1,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		npcEntity=new NPCEntity("JMS_A_07","坦克(壮汗)2号",1,Color.red,eNPCType.Tank,1000,80,6,1000,3,0.2f,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);

		npcEntity=new NPCEntity("JMS_A_09","普通(女)2号",1,Color.red,eNPCType.Normal,3,20,4,3,4,1,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		// The only eNPCType.Remote entry.
		npcEntity=new NPCEntity("JMS_A_10","射手(帽子)",1,Color.red,eNPCType.Remote,20,30,9,20,3,1,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		
		// The two eNPCType.Human entries pass 0 as the second and third numbers after the type and
		// 0 as the last. No enemy entry passes 0 in those slots.
		npcEntity=new NPCEntity("JMS_A_S02","人质(男)1号",1,Color.red,eNPCType.Human,10,0,0,10,4,0,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		npcEntity=new NPCEntity("JMS_A_S01","人质(女)2号",1,Color.red,eNPCType.Human,10,0,0,10,4,0,dicGameBoxEntity["GameBox_RemoteNPCWeapon"]);
		dicNPCEntity.Add (npcEntity.ResName, npcEntity);
		
		// Binds NPC prefabs from Resources/NPC by name, the same pattern as for cars and guns.
		// NPCs with no matching asset keep NPCGMObject as constructed.
		UnityEngine.Object[] npcObject=Resources.LoadAll("NPC",typeof(GameObject));
		foreach(var item in npcObject)
		{
			GameObject go=item as GameObject;
			if(go!=null&&dicNPCEntity.ContainsKey(go.name))
			{
				dicNPCEntity[go.name].NPCGMObject=go;
			}
		}

		/*
		 * 1.36-数据库添加签到相关静态数据
		 */
		//签到数据
		SignedEntity signedEntity = new SignedEntity (1,eEntityType.GoldCoin,"末日UI-货币B","Coin","The mercenary sent wages, not too little, money is good！",500,ePropName.None);
		// Odd Ids give coins (500, 1000, 2000, 5000) with ePropName.None. Even Ids give a count of
		// a prop named by its ePropName: 3 Alarm Bombs, 3 Super Nitrogen, 2 Enhanced Armor. Those
		// ePropName values match props in dicPropEntity.
		dicSignedEntity.Add (signedEntity.Id,signedEntity);
		signedEntity = new SignedEntity (2,eEntityType.Prop,"末日UI-道具-03道具01","Alarm Bomb","Just stay right beside it when it rings!",3,ePropName.eTimerBoom);
		dicSignedEntity.Add (signedEntity.Id,signedEntity);
		signedEntity = new SignedEntity (3,eEntityType.GoldCoin,"末日UI-货币B","Coin","The mercenary sent wages, not too little, money is good！",1000,ePropName.None);
		dicSignedEntity.Add (signedEntity.Id,signedEntity);
		signedEntity = new SignedEntity (4,eEntityType.Prop,"末日UI-道具-03道具06","Super Nitrogen","Car nitrogen gas cylinders, super high speed invincible sprint for a period of time",3,ePropName.eAddSpeed);
		dicSignedEntity.Add (signedEntity.Id,signedEntity);
		signedEntity = new SignedEntity (5,eEntityType.GoldCoin,"末日UI-货币B","Coin","The mercenary sent wages, not too little, money is good！",2000,ePropName.None);
		dicSignedEntity.Add (signedEntity.Id,signedEntity);
		signedEntity = new SignedEntity (6,eEntityType.Prop,"末日UI-道具-03道具02","Enhanced Armor","To add their own and vehicles to strengthen the armor, the next game to get the armor value！",2,ePropName.eAddHp);
		dicSignedEntity.Add (signedEntity.Id,signedEntity);
		// Id 7 is the largest coin amount. The Id doubles as the dictionary key, so Ids must stay
		// unique.
		signedEntity = new SignedEntity (7,eEntityType.GoldCoin,"末日UI-货币B","Coin","The mercenary sent wages, not too little, money is good！",5000,ePropName.None);
		dicSignedEntity.Add (signedEntity.Id,signedEntity);

		/*-------------------开始定义关卡数据-------------------*/
		

		int id = 0;
		string sceneName = string.Empty;
		string levelTargetName = string.Empty;
		string eventDescription = string.Empty;

		// lateMatchPlayMode and lateDifficultyLevel are passed to MatchLevel next to the current
		// mode and difficulty. Each level sets all four.
		eMatchPlayMode lateMatchPlayMode; eDifficultyLevel lateDifficultyLevel; eMatchPlayMode matchPlayMode; eDifficultyLevel difficultyLevel; eMatchLevelPlayType matchLevelPlayType;
		// Every level block below reassigns each string, mode and counter before calling Add, so
		// nothing carries over from the previous level. A new block that skipped one assignment
		// would quietly inherit the value left by the block before it.
		int starLevel = 1; int battleNum = 0; float matchSeconds = 0.0f; int pointsNumber = 0; int collectNumber = 0; int zombieNumber = 0;int taskCount= 0;float collectDis = 0.0f; int coin = 0; int gold = 0; int exp = 0;

		/*---------------关卡1----------------------------------------*/
		id = 1;
		// The first level differs from the rest in its name, story text, rewards and difficulties.
		// It gives coin 500, gold 1000 and exp 1500, against 100, 2000 and 3000 for each of levels
		// 2 to 90.
		levelName = "Rookie Mercenary";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "Someone in Zone H-1 is calling for help. It's time to prove yourself. Go to check in Zone H-1!";
		levelDescription = "The good old days have gone, and H-1 has lost its beautiful past. Instead, this place is filled with dead walkers, and I don't know how longer I can hold on.  Today is my first day as a mercenary, and all I want is to come home alive...";

		// Only level 1 uses difficultyLevel None with lateDifficultyLevel BeforeEasy. Every later
		// normal level uses BeforeBest with None, and all ninety use EarlyGun.
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.None; lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.BeforeEasy;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		// Kill followed by Speed, with matchSeconds 40 and zombieNumber 10. As in every later
		// Kill-then-Speed level, the points, collect and task counters stay 0.
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 10;taskCount= 0;collectDis = 0; coin = 500; gold = 1000;exp = 1500;
		// Each id must be new in this dictionary, or Add throws ArgumentException inside Init.
		// Every call passes a literal 0 between starLevel and battleNum, so that slot cannot be
		// changed through the locals.
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));

		/*---------------关卡2----------------------------------------*/
		id = 2;
		// Levels 1 to 12 all use scene JM02_A with image 02. This one pairs Rescue with Hit, and
		// it is the only level with taskCount 2 and the only one with pointsNumber 15.
		levelName = "Novice Rescue";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		// From here the event and level descriptions are the same two strings for every normal
		// level through 90. Only level 1 has its own text.
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3; battleNum = 0;matchSeconds = 0;pointsNumber = 15;collectNumber = 0;zombieNumber = 0;taskCount= 2;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,matchSeconds,pointsNumber , collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		
		/*---------------关卡3----------------------------------------*/
		id = 3;
		// Reuses level 2's name. Live followed by Collect, with collectNumber 7 and collectDis 50,
		// the smallest nonzero values of both in the table.
		levelName = "Novice Rescue";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 7;zombieNumber = 0;taskCount= 0;collectDis = 50;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));

		/*---------------关卡4----------------------------------------*/
		id = 4;
		// Named "Survive!". Kill is paired with Hit instead of Speed, so pointsNumber 30 and
		// zombieNumber 18 are set and matchSeconds is 0.
		levelName = "Survive!";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 30;collectNumber = 0;zombieNumber = 18;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));

		/*---------------关卡5----------------------------------------*/
		id = 5;
		// From here to level 90 every normal level is named "Throwing Zombie". Live then Collect,
		// with collectNumber 11 and collectDis 60.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 11;zombieNumber = 0;taskCount= 0;collectDis = 60;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName,imageName,sceneName,levelTargetName, eventDescription, levelDescription,matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡6----------------------------------------*/
		id = 6;
		// Rescue then Collect, so taskCount 3 appears alongside collectNumber 16 while collectDis
		// stays 0. Live-then-Collect levels set a distance instead.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 16;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡7----------------------------------------*/
		id = 7;
		// Kill then Speed: zombieNumber 20 within matchSeconds 35, star level 4.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 35;pointsNumber = 0;collectNumber = 0;zombieNumber = 20;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡8----------------------------------------*/
		id = 8;
		// Rescue then Hit: pointsNumber 40 with taskCount 3.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 40;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp=3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡9----------------------------------------*/
		id = 9;
		// Live then Collect: 16 items at distance 70, the distance most later Live levels reuse
		// until level 48.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 16;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp=3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡10----------------------------------------*/
		id = 10;
		// Kill then Hit: pointsNumber 50 with zombieNumber 39, the largest zombie count in the
		// JM02_A group.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 50;collectNumber = 0;zombieNumber =39;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		
		/*---------------关卡11----------------------------------------*/
		id = 11;
		// Rescue then Speed: taskCount 3 and matchSeconds 35, with no points target.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Speed; lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 35;pointsNumber = 0;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		
		/*---------------关卡12----------------------------------------*/
		id = 12;
		// Last JM02_A level. Star level 7 is the highest in the normal table, and collectNumber 34
		// with collectDis 80 are the largest collect values.
		levelName = "Throwing Zombie";
		imageName = "02";
		sceneName = "JM02_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 7;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 34;zombieNumber = 0;taskCount= 0;collectDis = 80;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡13----------------------------------------*/
		id = 13;
		// Levels 13 to 24 switch to scene JM05_A and image 05, while the name, target and texts
		// stay the same. Kill then Speed: 24 zombies in 30 seconds.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 30;pointsNumber = 0;collectNumber = 0;zombieNumber = 24;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡14----------------------------------------*/
		id = 14;
		// Rescue then Hit with pointsNumber 30 and taskCount 3.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 30;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡15----------------------------------------*/
		id = 15;
		// Live then Collect: 22 items at distance 70.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 22;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡16----------------------------------------*/
		id = 16;
		// Kill then Speed: 16 zombies in 28 seconds.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 28;pointsNumber = 0;collectNumber = 0;zombieNumber = 16;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡17----------------------------------------*/
		id = 17;
		// Rescue then Hit with pointsNumber 35.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;  lateMatchPlayMode = eMatchPlayMode.Hit; lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 35;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡18----------------------------------------*/
		id = 18;
		// Live then Collect with 24 items at distance 70. It is the only Live level that also sets
		// taskCount 3.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 24;zombieNumber = 0;taskCount= 3;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡19----------------------------------------*/
		id = 19;
		// Kill then Hit: pointsNumber 30 and zombieNumber 30.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 30;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡20----------------------------------------*/
		id = 20;
		// Rescue then Collect: star level 5, 30 items and taskCount 3, with no distance.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5; battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 30;zombieNumber = 0;taskCount= 3;collectDis = 0; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName , imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡21----------------------------------------*/
		id = 21;
		// Live then Speed, the only such pairing: matchSeconds 27 and collectDis 70 with no
		// collect count.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 27;pointsNumber = 0;collectNumber = 0;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName , imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡22----------------------------------------*/
		id = 22;
		// Kill then Hit: pointsNumber 30 and 15 zombies.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4; battleNum = 0;matchSeconds = 0;pointsNumber = 30;collectNumber = 0;zombieNumber = 15;taskCount= 0;collectDis = 0; coin = 100; gold = 2000; exp = 3000; 
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡23----------------------------------------*/
		id = 23;
		// Rescue then Speed: 27 seconds and taskCount 3.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 27;pointsNumber = 0;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡24----------------------------------------*/
		id = 24;
		// Last JM05_A level. Live then Collect, star level 5, 30 items at distance 70.
		levelName = "Throwing Zombie";
		imageName = "05";
		sceneName = "JM05_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 30;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡25----------------------------------------*/
		id = 25;
		// Levels 25 to 33 use JM07_A. From here to level 90 the mode pairs repeat in a fixed cycle
		// of three: Kill then Speed, Rescue then Hit, Live then Collect. This one asks for 30
		// zombies in 40 seconds at star level 3, the star level every Kill level from here on
		// uses.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount=0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡26----------------------------------------*/
		id = 26;
		// Rescue then Hit with pointsNumber 100, the highest points target in the table. Only
		// level 32 matches it.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 100;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡27----------------------------------------*/
		id = 27;
		// Live then Collect: 25 items at distance 70, star level 4.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4 ;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 25;zombieNumber = 0;taskCount = 0;collectDis = 70; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡28----------------------------------------*/
		id = 28;
		// Kill then Speed: 30 zombies in 38 seconds.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 38;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount=0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		
		/*---------------关卡29----------------------------------------*/
		id = 29;
		// Rescue then Hit: pointsNumber 40 with taskCount 3.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Hit; lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0; matchSeconds = 0;pointsNumber = 40;collectNumber = 0;zombieNumber = 0;taskCount= 3; collectDis = 0; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡30----------------------------------------*/
		id = 30;
		// Live then Collect: 25 items at distance 70, still star level 4.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 25;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡31----------------------------------------*/
		id = 31;
		// Same counters as level 28: 30 zombies in 38 seconds.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0; matchSeconds = 38;pointsNumber = 0; collectNumber = 0;zombieNumber = 30; taskCount= 0; collectDis = 0; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡32----------------------------------------*/
		id = 32;
		// pointsNumber 100 again, matching level 26.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 100;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp= 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡33----------------------------------------*/
		id = 33;
		// Last JM07_A level. From here every Live-then-Collect level uses star level 5; this one
		// asks for 25 items.
		levelName = "Throwing Zombie";
		imageName = "07";
		sceneName = "JM07_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 25;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡34----------------------------------------*/
		id = 34;
		// Levels 34 to 45 use JM03_A and image 03. Kill then Speed: 30 zombies in 30 seconds.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Speed; lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 30;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount=0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡35----------------------------------------*/
		id = 35;
		// From here every Rescue-then-Hit level through 89 uses pointsNumber 80 with taskCount 3
		// and star level 4.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡36----------------------------------------*/
		id = 36;
		// Live then Collect: 25 items at distance 70.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 25;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡37----------------------------------------*/
		id = 37;
		// Kill then Speed: 40 zombies in 30 seconds.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 30;pointsNumber = 0;collectNumber = 0;zombieNumber = 40;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡38----------------------------------------*/
		id = 38;
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit ;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡39----------------------------------------*/
		id = 39;
		// Live then Collect: 25 items at distance 70, star level 5.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 25;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡40----------------------------------------*/
		id = 40;
		// Kill then Speed: 41 zombies in 30 seconds, the largest zombieNumber in the table.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 30;pointsNumber = 0;collectNumber = 0;zombieNumber = 41;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡41----------------------------------------*/
		id = 41;
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡42----------------------------------------*/
		id = 42;
		// Live then Collect: collectNumber rises to 28, still at distance 70.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;  lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5; battleNum = 0; matchSeconds = 0; pointsNumber = 0; collectNumber = 28; zombieNumber = 0; taskCount = 0; collectDis = 70; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis ,coin, gold, exp));
		/*---------------关卡43----------------------------------------*/
		id = 43;
		// Kill then Speed: 40 zombies in 30 seconds.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 30;pointsNumber = 0;collectNumber = 0;zombieNumber = 40;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡44----------------------------------------*/
		id = 44;
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡45----------------------------------------*/
		id = 45;
		// Last JM03_A level: 28 items at distance 70.
		levelName = "Throwing Zombie";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 28;zombieNumber = 0;taskCount= 0;collectDis = 70;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡46----------------------------------------*/
		id = 46;
		// Levels 46 to 57 use JM01_A. From here every Kill level gets 40 seconds; this one asks
		// for 40 zombies.
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 40;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡47----------------------------------------*/
		id = 47;
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡48----------------------------------------*/
		id = 48;
		// From here every Live-then-Collect level through 90 uses 20 items at distance 75.
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡49----------------------------------------*/
		id = 49;
		// Kill then Speed: 40 zombies in 40 seconds.
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 40;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡50----------------------------------------*/
		id = 50;
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡51----------------------------------------*/
		id = 51;
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡52----------------------------------------*/
		id = 52;
		// zombieNumber is 1 here, against 40 in levels 46 and 49 and 30 in level 55.
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3; battleNum = 0; matchSeconds = 40; pointsNumber = 0; collectNumber = 0; zombieNumber = 1; taskCount= 0; collectDis = 0; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡53----------------------------------------*/
		id = 53;
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName,  eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡54----------------------------------------*/
		id = 54;
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡55----------------------------------------*/
		id = 55;
		// From here every Kill level through 88 uses 30 zombies in 40 seconds.
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡56----------------------------------------*/
		id = 56;
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName , imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡57----------------------------------------*/
		id = 57;
		// Last JM01_A level, with the settled Live values: 20 items at 75.
		levelName = "Throwing Zombie";
		imageName = "01";
		sceneName = "JM01_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0; taskCount= 0; collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡58----------------------------------------*/
		id = 58;
		// Levels 58 to 69 use JM08_A with the settled values: Kill 30 zombies in 40 seconds,
		// Rescue 80 points with 3 tasks, Live 20 items at 75.
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡59----------------------------------------*/
		id = 59;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,matchSeconds , pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡60----------------------------------------*/
		id = 60;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡61----------------------------------------*/
		id = 61;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡62----------------------------------------*/
		id = 62;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡63----------------------------------------*/
		id = 63;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡64----------------------------------------*/
		id = 64;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡65----------------------------------------*/
		id = 65;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡66----------------------------------------*/
		id = 66;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis =75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡67----------------------------------------*/
		id = 67;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed; lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡68----------------------------------------*/
		id = 68;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡69----------------------------------------*/
		id = 69;
		levelName = "Throwing Zombie";
		imageName = "08";
		sceneName = "JM08_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡70----------------------------------------*/
		id = 70;
		// Levels 70 to 81 use JM04_A and repeat the settled values unchanged.
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡71----------------------------------------*/
		id = 71;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡72----------------------------------------*/
		id = 72;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡73----------------------------------------*/
		id = 73;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡74----------------------------------------*/
		id = 74;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡75----------------------------------------*/
		id = 75;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡76----------------------------------------*/
		id = 76;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡77----------------------------------------*/
		id = 77;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡78----------------------------------------*/
		id = 78;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡79----------------------------------------*/
		id = 79;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡80----------------------------------------*/
		id = 80;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡81----------------------------------------*/
		id = 81;
		levelName = "Throwing Zombie";
		imageName = "04";
		sceneName = "JM04_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Collect;lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		
		/*---------------关卡82----------------------------------------*/
		id = 82;
		// Levels 82 to 90 use JM06_A, the last group. Level 90 is the highest key, so the normal
		// table holds 90 entries after Init.
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡83----------------------------------------*/
		id = 83;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡84----------------------------------------*/
		id = 84;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName,eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡85----------------------------------------*/
		id = 85;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡86----------------------------------------*/
		id = 86;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum,  matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis, coin, gold, exp));
		/*---------------关卡87----------------------------------------*/
		id = 87;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5; battleNum = 0; matchSeconds = 0; pointsNumber = 0; collectNumber = 20; zombieNumber = 0; taskCount= 0; collectDis = 75; coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName,eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡88----------------------------------------*/
		id = 88;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Speed;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 3;battleNum = 0;matchSeconds = 40;pointsNumber = 0;collectNumber = 0;zombieNumber = 30;taskCount= 0;collectDis = 0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡89----------------------------------------*/
		id = 89;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Rescue; difficultyLevel = eDifficultyLevel.BeforeBest;lateMatchPlayMode = eMatchPlayMode.Hit;lateDifficultyLevel =  eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 4;battleNum = 0;matchSeconds = 0;pointsNumber = 80;collectNumber = 0;zombieNumber = 0;taskCount= 3;collectDis =0;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));
		/*---------------关卡90----------------------------------------*/
		id = 90;
		levelName = "Throwing Zombie";
		imageName = "06";
		sceneName = "JM06_A";
		levelTargetName = "H-1";
		eventDescription = "The origin of the signal has been found, please rescue them ASAP and then come back safely!";
		levelDescription = "H-1 is a low risk area, but there are so many infantry zombies crawling around. We need to save people ASAP. Retreat! Retreat!";
		
		matchPlayMode = eMatchPlayMode.Live; difficultyLevel = eDifficultyLevel.BeforeBest; lateMatchPlayMode = eMatchPlayMode.Collect; lateDifficultyLevel = eDifficultyLevel.None;
		matchLevelPlayType=eMatchLevelPlayType.EarlyGun;
		starLevel = 5;battleNum = 0;matchSeconds = 0;pointsNumber = 0;collectNumber = 20;zombieNumber = 0;taskCount= 0;collectDis = 75;coin = 100; gold = 2000; exp = 3000;
		this.dicNormalMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription,levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel, matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));

		//   无尽飞车 MatchPlayMode首次进入的模式 
		id = 1;
		// The endless entries reuse the same locals and MatchLevel constructor. Ids restart at 1
		// because each endless mode has its own dictionary. Scene JM03_A is shared with normal
		// levels 34 to 45.
		levelName = "The car is endless";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "测试剧情描述";
		eventDescription = "测试剧情描述";
		levelDescription = "As far as possible into the road barricades or zombies, the more impact the more lucrative rewards (the task to unlock more endless task map more abundant)";
		
		// Hit fills both mode slots, with lateDifficultyLevel Easy. Play type OnlyCar sets it
		// apart from the normal levels' EarlyGun.
		matchPlayMode = eMatchPlayMode.Hit; difficultyLevel =  eDifficultyLevel.None; lateMatchPlayMode = eMatchPlayMode.Hit; lateDifficultyLevel = eDifficultyLevel.Easy;
		matchLevelPlayType=eMatchLevelPlayType.OnlyCar; 
		// starLevel, coin, gold and exp are -1 in both endless entries, where normal levels pass
		// positive numbers, and every counter is 0.
		starLevel = -1;battleNum = 0;matchSeconds = 0.0f;pointsNumber = 0;collectNumber = 0;zombieNumber = 0;taskCount= 0;collectDis = 0.0f;coin = -1; gold = -1; exp = -1; 
		this.dicCarEndLessMatchChapter.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                 starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));


		/*----------------------无尽射击关卡------------------------------------*/
		id = 1;
		levelName = "Shooting endless";
		imageName = "03";
		sceneName = "JM03_A";
		levelTargetName = "测试剧情描述";
		eventDescription = "测试剧情描述";
		levelDescription = "As far as possible the elimination of zombies and scenes in the bonus items, the more the more rewarding the more rewarding (the more the task to unlock, the more abundant the endless task map)";
		
		// Kill then Hit with difficultyLevel Best, the only use of Best in Init, and play type
		// OnlyGun.
		matchPlayMode = eMatchPlayMode.Kill; difficultyLevel = eDifficultyLevel.Best; lateMatchPlayMode = eMatchPlayMode.Hit; lateDifficultyLevel = eDifficultyLevel.Easy;
		matchLevelPlayType=eMatchLevelPlayType.OnlyGun;
		starLevel = -1; battleNum = 0; matchSeconds = 0.0f; pointsNumber = 0; collectNumber = 0; zombieNumber = 0; taskCount= 0; collectDis = 0.0f; coin = -1;gold = -1; exp = -1;
		this.dicGunEndLessMatchChaper.Add(id,new MatchLevel(levelName, imageName, sceneName, levelTargetName, eventDescription, levelDescription, matchPlayMode, difficultyLevel, lateMatchPlayMode, lateDifficultyLevel,matchLevelPlayType,
		                                                    starLevel, 0, battleNum, matchSeconds, pointsNumber, collectNumber, zombieNumber, taskCount, collectDis,coin, gold, exp));

		//添加礼包
		GiftPackEntity giftPackEntity=new GiftPackEntity("新兵枪械","Recruits firearms","末日UI-商城-06礼包-01",3.0f,0,0,0,0,0,3,3,0,0,0,0,0,0,5);
		// Gift packs look up cars, guns and props by key, so this section must run after those
		// tables. A renamed key throws KeyNotFoundException here and, through the type
		// initializer, leaves Instance unusable.
		GunEntity gun=dicGunEntity["JMC_A_04"];
		// car starts null and is stored into a pack only for the two vehicle packs. gun is
		// likewise stored only where GiftGun is set, so packs 3 and 4 get neither.
		CarEntity car = null;
		giftPackEntity.GiftGun=gun;
		propEntity=dicPropEntity["ResName1"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName2"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName13"];
		giftPackEntity.GiftPropList.Add (propEntity);
		// The first pack holds gun JMC_A_04 plus props ResName1, ResName2 and ResName13, in that
		// order in GiftPropList.
		dicGiftEntity.Add (giftPackEntity.ResName,giftPackEntity);

		// Vehicle pack with car JMM_A_02 and props ResName8, ResName5 and ResName6.
		giftPackEntity=new GiftPackEntity("新兵战车","Recruits chariot","末日UI-商城-06礼包-02",5.0f,0,0,5,5,3,0,0,0,0,0,0,0,0,0);
		car = dicCarEntity["JMM_A_02"];
		giftPackEntity.GiftCar=car;
		propEntity=dicPropEntity["ResName8"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName5"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName6"];
		giftPackEntity.GiftPropList.Add (propEntity);

		dicGiftEntity.Add (giftPackEntity.ResName,giftPackEntity);
		// No car or gun here. GiftPropList gets six props, the most of any pack.
		giftPackEntity=new GiftPackEntity("火力全开","Full Fire","末日UI-商城-06礼包-05",3.0f,0,0,5,5,5,5,5,0,0,0,0,0,0,5);
		propEntity=dicPropEntity["ResName6"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName5"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName8"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName2"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName1"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName13"];
		giftPackEntity.GiftPropList.Add (propEntity);

		dicGiftEntity.Add (giftPackEntity.ResName,giftPackEntity);
		// Shares its icon string with the first pack. Holds props ResName3, ResName4, ResName7 and
		// ResName13.
		giftPackEntity=new GiftPackEntity("战神之铠","Ares Armor","末日UI-商城-06礼包-01",3.0f,0,0,0,0,0,0,0,5,5,5,0,0,0,10);
		propEntity=dicPropEntity["ResName3"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName4"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName7"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName13"];
		giftPackEntity.GiftPropList.Add (propEntity);

		dicGiftEntity.Add (giftPackEntity.ResName,giftPackEntity);
		// Gun JMC_A_09 plus three props. Like the last pack, it passes 10000 as the fifth
		// argument, where the other four pass 0.
		giftPackEntity=new GiftPackEntity("磁能风暴","Magnetic Storm","末日UI-商城-06礼包-02",21.0f,10000,0,0,0,0,5,5,0,0,0,0,0,0,5);
		gun=dicGunEntity["JMC_A_09"];
		giftPackEntity.GiftGun=gun;
		propEntity=dicPropEntity["ResName13"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName1"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName2"];
		giftPackEntity.GiftPropList.Add (propEntity);
		
		dicGiftEntity.Add (giftPackEntity.ResName,giftPackEntity);
		// Car JMM_A_06 plus props ResName5, ResName6 and ResName8.
		giftPackEntity=new GiftPackEntity("啸风战车","Dragon Turtle","末日UI-商城-06礼包-05",25.0f,10000,0,5,5,5,0,0,0,0,0,0,0,0,0);
		car = dicCarEntity["JMM_A_06"];
		giftPackEntity.GiftCar=car;
		propEntity=dicPropEntity["ResName5"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName6"];
		giftPackEntity.GiftPropList.Add (propEntity);
		propEntity=dicPropEntity["ResName8"];
		giftPackEntity.GiftPropList.Add (propEntity);
		
		// Six packs in all. Each is keyed by its own ResName, so two packs with the same ResName
		// would make Add throw.
		dicGiftEntity.Add (giftPackEntity.ResName,giftPackEntity);

		//添加抽奖数据
		LotteryGoods goodsEntity=new LotteryGoods(1,"Enhanced Armor","ResName3",eEntityType.Prop,"末日UI-道具-03道具02",1,1,8);
		// Sixteen entries keyed by Id. The last two arguments of consecutive entries form adjacent
		// ranges with no gap or overlap: 1–8, 9–16, 17–24 and so on up to 100–100, covering 1 to
		// 100 once each. Changing one range without adjusting its neighbours breaks that chain.
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(2,"Medal Shard","ResName4",eEntityType.Prop,"末日UI-道具-03道具04",1,9,16);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(3,"Lucky Key","ResName7",eEntityType.Prop,"末日UI-道具-03道具03",1,17,24);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		// Entries 1 to 9 are props named by their dicPropEntity key, each spanning eight values.
		// Their sixth argument is 1, 2 or 3.
		goodsEntity=new LotteryGoods(4,"Accelerate props","ResName8",eEntityType.Prop,"末日UI-道具-03道具06",2,25,32);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(5,"RPG Missile","ResName6",eEntityType.Prop,"末日UI-道具-03道具05",3,33,40);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(6,"On-board Magazine","ResName5",eEntityType.Prop,"末日UI-道具-03道具08",3,41,48);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(7,"Alarm Bomb","ResName1",eEntityType.Prop,"末日UI-道具-03道具01",1,49,56);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(8,"Adrenalin","ResName2",eEntityType.Prop,"末日UI-道具-03道具07",3,57,64);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(9,"Universal Ammo","ResName13",eEntityType.Prop,"末日UI-道具-03道具09",3,65,72);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		// Coin spans narrow as the sixth argument grows. The 1000 entry spans 73–80 (eight
		// values), 1500 spans 81–85 (five) and 3000 spans 86–87 (two).
		goodsEntity=new LotteryGoods(10,"Coin","ResName10",eEntityType.GoldCoin,"末日UI-货币B",1000,73,80);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(11,"Coin","ResName11",eEntityType.GoldCoin,"末日UI-货币B",1500,81,85);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(12,"Coin","ResName12",eEntityType.GoldCoin,"末日UI-货币B",3000,86,87);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		// Ids 13 to 15 reuse ResName10 to ResName12 with the other currency icon and larger
		// amounts. 10000 spans six values, 50000 three and 100000 three.
		goodsEntity=new LotteryGoods(13,"Coin","ResName10",eEntityType.GoldCoin,"末日UI-货币A",10000,88,93);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(14,"Coin","ResName11",eEntityType.GoldCoin,"末日UI-货币A",50000,94,96);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		goodsEntity=new LotteryGoods(15,"Coin","ResName12",eEntityType.GoldCoin,"末日UI-货币A",100000,97,99);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		// The crossbow entry spans 100–100, a single value, and names the gun key JMC_A_07 with
		// eEntityType.Gun.
		goodsEntity=new LotteryGoods(16,"Hunter Crossbow","JMC_A_07",eEntityType.Gun,"末日UI-武器装备-05武器缩览07",1,100,100);
		dicLotteryGoodEntity.Add (goodsEntity.Id,goodsEntity);
		//添加任务系统数据
		//飞车模式
		TaskEntity[] tasks1=new TaskEntity[]{
			new TaskEntity("任务1","Ruthless Driver KingⅠ","末日UI-任务-07任务图标01飞车","Earn  10000 points in the Endless Racing mode",eTaskType.eCarMode,eConditionType.eCarModeMaxScores,10000,eRewardType.eGold,1000),
			new TaskEntity("任务1","Ruthless Driver KingⅡ","末日UI-任务-07任务图标01飞车","Earn  100000 points in the Endless Racing mode",eTaskType.eCarMode,eConditionType.eCarModeMaxScores,100000,eRewardType.eGold,3000),
			new TaskEntity("任务1","Ruthless Driver KingⅢ","末日UI-任务-07任务图标01飞车","Earn  200000 points in the Endless Racing mode",eTaskType.eCarMode,eConditionType.eCarModeMaxScores,200000,eRewardType.eGold,5000),
			new TaskEntity("任务1","Ruthless Driver KingⅣ","末日UI-任务-07任务图标01飞车","Earn  500000 points in the Endless Racing mode",eTaskType.eCarMode,eConditionType.eCarModeMaxScores,500000,eRewardType.eGold,10000),
			new TaskEntity("任务1","Ruthless Driver KingⅤ","末日UI-任务-07任务图标01飞车","Earn  1000000 points in the Endless Racing mode",eTaskType.eCarMode,eConditionType.eCarModeMaxScores,1000000,eRewardType.eGold,30000),
		};
		// Index 0: five tiers of car-mode best score, from 10000 up to 1000000, with gold rewards
		// of 1000 to 30000.
		TaskEntityList.Add (tasks1);
		
		TaskEntity[] tasks2=new TaskEntity[]{
			new TaskEntity("任务1","CollectorⅠ","末日UI-任务-07任务图标01飞车","Collect 100 Supply Boxes in total",eTaskType.eCarMode,eConditionType.eCarModeCollectGoNum,100,eRewardType.eGold,1000),
			new TaskEntity("任务1","CollectorⅡ","末日UI-任务-07任务图标01飞车","Collect 800 Supply Boxes in total",eTaskType.eCarMode,eConditionType.eCarModeCollectGoNum,800,eRewardType.eGold,3000),
			new TaskEntity("任务1","CollectorⅢ","末日UI-任务-07任务图标01飞车","Collect 2000 Supply Boxes in total",eTaskType.eCarMode,eConditionType.eCarModeCollectGoNum,2000,eRewardType.eGold,5000),
			new TaskEntity("任务1","CollectorⅣ","末日UI-任务-07任务图标01飞车","Collect 5000 Supply Boxes in total",eTaskType.eCarMode,eConditionType.eCarModeCollectGoNum,5000,eRewardType.eGold,10000),
			new TaskEntity("任务1","CollectorⅤ","末日UI-任务-07任务图标01飞车","Collect 10000 Supply Boxes in total",eTaskType.eCarMode,eConditionType.eCarModeCollectGoNum,10000,eRewardType.eGold,30000),
		};
		// Index 1: cumulative collect counts from 100 to 10000, with the same gold steps.
		TaskEntityList.Add (tasks2);
			//射击
		TaskEntity[] tasks3=new TaskEntity[]{
			new TaskEntity("任务1","Doomsday Rifle KingⅠ","末日UI-任务-07任务图标02射击","Earn 10000 points in the Endless Shooting mode",eTaskType.eGunMode,eConditionType.eGunModeMaxScore,10000,eRewardType.eGold,1000),
			new TaskEntity("任务1","Doomsday Rifle KingⅡ","末日UI-任务-07任务图标02射击","Earn 80000 points in the Endless Shooting mode",eTaskType.eGunMode,eConditionType.eGunModeMaxScore,80000,eRewardType.eGold,3000),
			new TaskEntity("任务1","Doomsday Rifle KingⅢ","末日UI-任务-07任务图标02射击","Earn 1600000 points in the Endless Shooting mode",eTaskType.eGunMode,eConditionType.eGunModeMaxScore,1600000,eRewardType.eGold,5000),
			new TaskEntity("任务1","Doomsday Rifle KingⅣ","末日UI-任务-07任务图标02射击","Earn 3200000 points in the Endless Shooting mode",eTaskType.eGunMode,eConditionType.eGunModeMaxScore,3200000,eRewardType.eGold,10000),
			new TaskEntity("任务1","Doomsday Rifle KingⅤ","末日UI-任务-07任务图标02射击","Earn 6400000 points in the Endless Shooting mode",eTaskType.eGunMode,eConditionType.eGunModeMaxScore,6400000,eRewardType.eGold,30000),
		};
		// Index 2: gun-mode best score. The threshold jumps from 80000 to 1600000 between tiers II
		// and III, then doubles twice to 6400000.
		TaskEntityList.Add (tasks3);
		
		TaskEntity[] tasks4=new TaskEntity[]{
			new TaskEntity("任务1","EnvironmentalistⅠ","末日UI-任务-07任务图标02射击","Destroy 50 items in the shooting scene",eTaskType.eGunMode,eConditionType.eGunModeShootAddScoreNum,50,eRewardType.eGold,1000),
			new TaskEntity("任务1","EnvironmentalistⅡ","末日UI-任务-07任务图标02射击","Destroy 200 items in the shooting scene",eTaskType.eGunMode,eConditionType.eGunModeShootAddScoreNum,200,eRewardType.eGold,3000),
			new TaskEntity("任务1","EnvironmentalistⅢ","末日UI-任务-07任务图标02射击","Destroy 500 items in the shooting scene",eTaskType.eGunMode,eConditionType.eGunModeShootAddScoreNum,500,eRewardType.eGold,5000),
			new TaskEntity("任务1","EnvironmentalistⅣ","末日UI-任务-07任务图标02射击","Destroy 1000 items in the shooting scene",eTaskType.eGunMode,eConditionType.eGunModeShootAddScoreNum,1000,eRewardType.eGold,10000),
			new TaskEntity("任务1","EnvironmentalistⅤ","末日UI-任务-07任务图标02射击","Destroy 3000 items in the shooting scene",eTaskType.eGunMode,eConditionType.eGunModeShootAddScoreNum,3000,eRewardType.eGold,30000),
		};
		// Index 3: destroyed-item counts from 50 to 3000.
		TaskEntityList.Add (tasks4);

		//财富类

		TaskEntity[] tasks5=new TaskEntity[]{
			new TaskEntity("ResName8","Vehicle EnthusiastⅠ","末日UI-任务-07任务图标03财富","Own 2 vehicles",eTaskType.eMoney,eConditionType.eHaveCarNum,2,eRewardType.eProp,3),
			new TaskEntity("ResName8","Vehicle EnthusiastⅡ","末日UI-任务-07任务图标03财富","Own 3 vehicles",eTaskType.eMoney,eConditionType.eHaveCarNum,3,eRewardType.eProp,3),
			new TaskEntity("ResName8","Vehicle EnthusiastⅢ","末日UI-任务-07任务图标03财富","Own 4 vehicles",eTaskType.eMoney,eConditionType.eHaveCarNum,4,eRewardType.eProp,3),
			new TaskEntity("ResName8","Vehicle EnthusiastⅣ","末日UI-任务-07任务图标03财富","Own 5 vehicles",eTaskType.eMoney,eConditionType.eHaveCarNum,5,eRewardType.eProp,3),
			new TaskEntity("ResName8","Vehicle EnthusiastⅤ","末日UI-任务-07任务图标03财富","Own 6 vehicles",eTaskType.eMoney,eConditionType.eHaveCarNum,6,eRewardType.eProp,3),
			new TaskEntity("ResName8","Vehicle EnthusiastⅥ","末日UI-任务-07任务图标03财富","Own 7 vehicles",eTaskType.eMoney,eConditionType.eHaveCarNum,7,eRewardType.eProp,3),

		};
		// Index 4: owning 2 to 7 vehicles in six tiers; seven is the number of cars in
		// dicCarEntity. Rewards are eProp with 3 as the last argument, and the first argument is
		// ResName8, a dicPropEntity key.
		TaskEntityList.Add (tasks5);
		TaskEntity[] tasks6=new TaskEntity[]{
			new TaskEntity("ResName1","Car EnthusiastⅠ","末日UI-任务-07任务图标03财富","Own 2 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,2,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅡ","末日UI-任务-07任务图标03财富","Own 3 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,3,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅢ","末日UI-任务-07任务图标03财富","Own 4 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,4,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅣ","末日UI-任务-07任务图标03财富","Own 5 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,5,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅤ","末日UI-任务-07任务图标03财富","Own 6 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,6,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅥ","末日UI-任务-07任务图标03财富","Own 7 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,7,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅦ","末日UI-任务-07任务图标03财富","Own 8 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,8,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅧ","末日UI-任务-07任务图标03财富","Own 9 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,9,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅨ","末日UI-任务-07任务图标03财富","Own 10 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,10,eRewardType.eProp,3),
			new TaskEntity("ResName1","Car EnthusiastⅩ","末日UI-任务-07任务图标03财富","Own 11 firearms",eTaskType.eMoney,eConditionType.eHaveGunNum,11,eRewardType.eProp,3),

		};
		// Index 5: owning 2 to 11 guns in ten tiers; eleven is the number of guns in dicGunEntity.
		// The first argument is ResName1.
		TaskEntityList.Add (tasks6);
		TaskEntity[] tasks7=new TaskEntity[]{
			new TaskEntity("ResName1","Way to Great WealthⅠ","末日UI-任务-07任务图标03财富","Spend 100 diamonds",eTaskType.eMoney,eConditionType.eUseDiammonNum,100,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Way to Great WealthⅡ","末日UI-任务-07任务图标03财富","Spend 600 diamonds",eTaskType.eMoney,eConditionType.eUseDiammonNum,600,eRewardType.eGold,5000),
			new TaskEntity("ResName1","Way to Great WealthⅢ","末日UI-任务-07任务图标03财富","Spend 2000 diamonds",eTaskType.eMoney,eConditionType.eUseDiammonNum,2000,eRewardType.eGold,10000),
			new TaskEntity("ResName1","Way to Great WealthⅣ","末日UI-任务-07任务图标03财富","Spend 5000 diamonds",eTaskType.eMoney,eConditionType.eUseDiammonNum,5000,eRewardType.eGold,30000),
			new TaskEntity("ResName1","Way to Great WealthⅤ","末日UI-任务-07任务图标03财富","Spend 10000 diamonds",eTaskType.eMoney,eConditionType.eUseDiammonNum,10000,eRewardType.eGold,50000),

		};
		// Index 6: diamonds spent, from 100 to 10000, with gold rewards up to 50000.
		TaskEntityList.Add (tasks7);
		//其他

		TaskEntity[] tasks9=new TaskEntity[]{
			new TaskEntity("ResName1","Zombie LoverⅠ","末日UI-任务-07任务图标04其他","Check in consecutively for 1 times",eTaskType.eOther,eConditionType.eSignedNum,1,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Zombie LoverⅡ","末日UI-任务-07任务图标04其他","Check in consecutively for 7 times",eTaskType.eOther,eConditionType.eSignedNum,7,eRewardType.eGold,6000),
			new TaskEntity("ResName1","Zombie LoverⅢ","末日UI-任务-07任务图标04其他","Check in consecutively for 30 times",eTaskType.eOther,eConditionType.eSignedNum,30,eRewardType.eGold,20000),
			new TaskEntity("ResName1","Zombie LoverⅣ","末日UI-任务-07任务图标04其他","Check in consecutively for 90 times",eTaskType.eOther,eConditionType.eSignedNum,90,eRewardType.eGold,50000),
			new TaskEntity("ResName1","Zombie LoverⅤ","末日UI-任务-07任务图标04其他","Check in consecutively for 360 times",eTaskType.eOther,eConditionType.eSignedNum,360,eRewardType.eGold,100000),

		};
		// Index 7: consecutive sign-ins of 1, 7, 30, 90 and 360.
		TaskEntityList.Add (tasks9);

		TaskEntity[] tasks10=new TaskEntity[]{
			new TaskEntity("ResName1","Rookie Mercenary","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,1,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Novice Rescue","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,2,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Mercenary Supply","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,3,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Survive!","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,4,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Throwing Zombie","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,5,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Come in Hurry","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,6,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Speedy Rescue","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,7,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Stick and Escape","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.卡",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,8,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Encircle Virus Area","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,9,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Bursting Fatty","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,10,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Waiting for Rescue","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,11,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Speedy Retreat","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,12,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Clear Virus Area","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,13,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Collect Supplies","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,14,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Revived Corpse","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,15,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Smash It","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,16,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Cover a Retreat","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,17,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Clear High Risk Area","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,18,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Resource Supplies","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,19,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Tank Zombie","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,20,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Enter Zone T","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,21,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Ready for Death","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,22,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Run for Life","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,23,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Supply and Repair","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,24,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Virus Titan","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,25,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Search Signals","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,26,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Abandoned Castle","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,27,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Crisis Relief","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,28,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Titan's Anger","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,29,eRewardType.eGold,1000),
			new TaskEntity("ResName1","Die or Live?？","末日UI-任务-07任务图标04其他","Congratulations, this chapter is unlocked.",eTaskType.eOther,eConditionType.eFirstPassNormalLevelNum,30,eRewardType.eGold,1000),
			
		};
		// Index 8: thirty tiers whose thresholds run 1 to 30, the same numbers as the first thirty
		// keys of dicNormalMatchChapter. Every tier gives 1000 gold.
		TaskEntityList.Add (tasks10);

		// One local is reused for eleven Adds. The list stores each string itself, so reassigning
		// the local does not change earlier entries.
		string playOtherName="Zombie Rookie";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Corpse Porter";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Corpse Packer";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Corpse Killer";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Corpse Eliminator";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Zombie Hunter";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Zombie Butcher";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Zombie Sniper";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Death Maker";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Undead Reaper";
		PlayerOtherNameList.Add (playOtherName);
		playOtherName = "Zombie Exterminator";
		// The title list ends here with eleven entries, at indexes 0 to 10.
		PlayerOtherNameList.Add (playOtherName);
		//添加宝箱静态数据
		ChestEntity chestEntity=new ChestEntity(1,"ResName1",eCarOrGun.eGun,1,3);
		// Six chests keyed by Id. Ids 1 to 3 name ResName1, ResName2 and ResName13 and are marked
		// eGun. Ids 4 to 6 name ResName5, ResName6 and ResName8 and are marked eCar. All six pass
		// 1 and 3 as the last two numbers.
		dicChestEntity.Add (chestEntity.Id,chestEntity);
		chestEntity=new ChestEntity(2,"ResName2",eCarOrGun.eGun,1,3);
		dicChestEntity.Add (chestEntity.Id,chestEntity);
		chestEntity=new ChestEntity(3,"ResName13",eCarOrGun.eGun,1,3);
		dicChestEntity.Add (chestEntity.Id,chestEntity);
		chestEntity=new ChestEntity(4,"ResName5",eCarOrGun.eCar,1,3);
		dicChestEntity.Add (chestEntity.Id,chestEntity);
		chestEntity=new ChestEntity(5,"ResName6",eCarOrGun.eCar,1,3);
		dicChestEntity.Add (chestEntity.Id,chestEntity);
		chestEntity=new ChestEntity(6,"ResName8",eCarOrGun.eCar,1,3);
		// Last table. Right after it, the finished normal-level dictionary is passed to
		// MapSelectDataCtr.Instance.Init, so every normal level must already be in place by then.
		dicChestEntity.Add (chestEntity.Id,chestEntity);
		// 关卡选择map
		MapSelectDataCtr.Instance.Init (this.dicNormalMatchChapter);
	}
	#endregion
	#region 更新关卡解锁信息
	/// <summary>
	/// Adds the scene of every unlocked normal level to ScenesDic, mapping scene name to that
	/// level's IconName. It only adds, never removes or clears, so repeated calls accumulate. A
	/// scene stays listed even if its levels later report locked.
	/// </summary>
	public void UpdateLockScenesInfo(){
		// Walks every entry of dicNormalMatchChapter, 90 after Init. Several levels share one
		// scene (levels 1 to 12 all use JM02_A), so the same scene name comes up many times.
		foreach (KeyValuePair<int,MatchLevel>kv in dicNormalMatchChapter) {
			// Asks the hero for this level's match info in the Normal table, passing the
			// dictionary key as the level id.
			HeroMatchInfo info=HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(kv.Key,eMatchLevelType.Normal);
			// Locked levels are skipped. One unlocked level is enough to list its scene.
			if(info.IsOpenLock){
				// The ContainsKey test stops Add from throwing on the second level with the same
				// scene. As a result, the first unlocked level reached for a scene decides its
				// IconName, and later levels of that scene are ignored.
				if(!ScenesDic.ContainsKey(kv.Value.SceneName))
				{
					ScenesDic.Add (kv.Value.SceneName,kv.Value.IconName);
				}
			}
		}
	}
	#endregion
}
