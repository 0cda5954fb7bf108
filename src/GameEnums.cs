/// <summary>
/// Every enum that the game's code names, with the members it names. None comes first where it
/// exists: a field left unset takes member 0 and must then match nothing.
/// </summary>

//场景加载方式
public enum SceneLoadType { eDynamic, eStatic }

//打开商城时显示的页面
public enum ShopTypeAboutUI { PropShop, RechargeShop, eCarAndGun, GiftShop }

//广告时机
public enum eAdMobType { Pause, Loser, PreThreeIndex }

//宝箱类型
public enum eCarOrGun { None, eCar, eGun }

//货币类型
public enum eCoinType { CopperCoin, GoldCoin, Diammon, RMB }

//任务条件
public enum eConditionType
{
	eKillNPCNum, eCarModeCollectGoNum, eCarModeGetAddSpeedNum, eCarModeMaxScores, eGunModeMaxScore,
	eGunModeShootAddScoreNum, eGunModeUseAbilityNum, eGunModeUseBoomNum, eGunModeUseBulletNum,
	eFirstPassNormalLevelNum, eFirstPassSpecialLevelNum, eGetGoldStarNum, eSignedNum, eHaveCarNum,
	eHaveGunNum, eUseCopperNum, eUseGoldNum, eUseDiammonNum
}

//钻石不够还是金币不够，None为默认浏览
public enum eDiammonOrGoldLimit { None, eLackOfDiammon, eLackOfGold }

//难度
public enum eDifficultyLevel { None, BeforeEasy, BeforeBest, Easy, Best }

//轴向
public enum eDirType { None, eX, eY, eZ }

//连击类型
public enum eDoubleKillType { None, eCollectGo, eHitObstacle, eKillNPCHitHead, eKillNPCNormal }

//奖品/签到物品类型
public enum eEntityType { GoldCoin, Prop, Gun, Car }

//道路物体类型
public enum eGameBoxType { Obstacle, AddSpeedProp, NPCWeapon, AddScore, CollectGo }

//游戏状态
public enum eGameStatus { None, Idle, Gaming, Paused, Over, HeroDie }

//计时开始/结束
public enum eGameType { None, eStart, eEnd }

//枪的获得方式: 购买, 夺宝
public enum eGetType { eBuy, eIndiana }

//礼包背景类型
public enum eGiftType { None }

//枪的射击方式
public enum eGunOPType { AutoShoot, HalfAuto }

//枪的种类
public enum eGunType { eModern, eArrow, eLimitless, eEnergy }

//购买结果: None为成功, 其余为失败原因
public enum eLostCause { None, eLackOfGoldCoin, eLackOfDiammon, eRMBPayFailed, eMaxLevel }

//关卡玩法: 先枪后车等
public enum eMatchLevelPlayType { All, OnlyCar, EarlyGun, OnlyGun, EarlyCar }

//关卡类型
public enum eMatchLevelType { Normal, CarEndLess, GunEndLess }

//过关条件
public enum eMatchPlayMode { Kill, Rescue, Live, Collect, Hit, Speed }

//NPC类型
public enum eNPCType { Normal, Boom, Tank, Speed, Remote, Human }

//障碍物类型
public enum eObstacleType
{
	BlueOilDrum, GreyOilDrum, RedOilDrum, GreenCar, RedCar, OrangeCar, BlueCar, BoxBarricades,
	CapsuleBarricades, BigStone, MiddleStone, SmallStone, BigBlueCar, BigOldGreenCar, BigSmallGreenCar,
	BigWhiteCar, OldOne, OldTwo, OldThree, OldFour, OldFive, OldSix, OldSeven
}

//界面特效
public enum eParticleType { eMapCurrentNormalMaxLevel, eMapCurrentSpecialMaxLevel }

//平台
public enum ePlatfromType { eAndroid, eWin }

//死亡原因
public enum ePlayerDeadReasonType { None, eHpLowZero }

//道具
public enum ePropName
{
	None, eTimerBoom, eAbilityIntensive, eAddHp, eAddScores, eMachineGun, eMissile, eAddMoney,
	eAddSpeed, eAddBackShootBullet, eBackToLife, eReplayTiem, eAddFuel
}

//充值类型
public enum eRechargeType { None, eUseRMBToDiammon, eUseDiammonToGold, eUseDiammonToCopper }

//任务奖励
public enum eRewardType { eGold, eDiammon, eProp }

//勋章
public enum eStarType { None, eCopper, eSilver, eGold }

//确认购买的东西
public enum eSureBuyEntityType { None, eRMBToDiammon, eDiammonToGold, eDiammonToCopper, eGift, eCar, eGun }

//任务分类
public enum eTaskType { eCarMode, eGunMode, eMoney, eOther }
