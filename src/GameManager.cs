/*
 * Holds the state of GameManager, a Unity MonoBehaviour. Its public fields are references to scene
 * objects, NGUI widgets, audio sources and clips, and Unity serializes them and fills them from
 * the Inspector. Its private fields are counters, flags, strings and BigInteger amounts, and they
 * start at their C# defaults whenever the component is created. No method is declared here, so
 * every value a public field holds at load comes from the saved scene or prefab data. Large
 * in-game quantities use System.Numerics.BigInteger, so they can grow past the 64-bit integer
 * range without wrapping.
 */
using UnityEngine;
using AudienceNetwork;

using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{

	
	/// <summary>
	/// Private GameObject references such as target and myObject1 through myObject11 are not
	/// serialized by Unity. They are null on every new instance and must be set from code before
	/// anything dereferences them, because reading a member through a null reference throws
	/// NullReferenceException.
	/// </summary>
	private GameObject target;
	 /// <summary>
	 /// Public GameObject fields like this one are serialized, so the link to the scene object is
	 /// stored with the scene. Renaming a public field makes Unity drop the stored reference unless
	 /// the old name is kept with FormerlySerializedAs, which would leave the field null at load.
	 /// </summary>
	 public GameObject Reputation;
	
	public GameObject Territory;
	public GameObject Operations;
	public GameObject customization;
	public GameObject store;
	private GameObject myObject1;
	private GameObject myObject2;
	private GameObject myObject3;
	private GameObject myObject4;
	private GameObject myObject5;
	private GameObject myObject6;
	private GameObject myObject11;
	/// <summary>
	/// Camera reference wired in the Inspector. mycameraAS further down is a separate AudioSource
	/// field, and nothing in these declarations ties that source to this camera's GameObject.
	/// </summary>
	public Camera mycamera;

	public GameObject earthObject;
	public GameObject inlinewebView;
	public GameObject ClaimGift;
	
	public GameObject fbi;
	public GameObject fbiScene1;
	public GameObject fbiScene2;
	public GameObject fbiScene3;
	
	public GameObject fbiRedBtn;
	public GameObject fbiGreenBtn;
	public GameObject farm;
	public GameObject storeScrollView;
	public GameObject myobjectposweedbox;
	public GameObject commonPopUp;
	public GameObject MagicBallPopUp;
	public GameObject myobjectpos;
	public GameObject magicballSprite;

	public GameObject magicBallIcon;
	public GameObject magicballiconSprite;
	public GameObject farmIcon;

	public GameObject farmScrollView;

	public GameObject mainMenu;
	public GameObject weedpacket;
	public GameObject autoclickerPopUp;
	public GameObject clockmovement;
	public GameObject autoclickertime;
	public GameObject farmUnlockpopup;

	public GameObject Soundon;
	public GameObject Soundoff;
	public GameObject myobjectpos1;
	public GameObject fbiGreen;
	public GameObject fbiRed;
	public GameObject fbiclaimReward;
	public GameObject farmNotification;

	public GameObject bottom;

	/// <summary>
	/// The tutorial objects are twelve separate fields: tutorial, then tutorial1 through
	/// tutorial11. Because they are not an array, adding a step means adding a field and wiring it
	/// in the Inspector, not growing a list.
	/// </summary>
	public GameObject tutorial;
	public GameObject tutorial1;
	public GameObject tutorial2;
	public GameObject tutorial3;
	public GameObject tutorial4;
	public GameObject tutorial5;
	public GameObject tutorial6;
	public GameObject tutorial7;
	public GameObject tutorial8;
	public GameObject tutorial9;
	public GameObject tutorial10;
	public GameObject tutorial11;
	public GameObject QuitApplication;
	/// <summary>
	/// Private ints like tapCount, gamescore and timer start at 0 on every new component and are
	/// lost when the object is destroyed. As plain int, an unchecked sum past 2,147,483,647 wraps
	/// to a negative number, unlike the BigInteger fields.
	/// </summary>
	int tapCount;
	int gamescore;
	public UISprite levelIndicator;
	int timer;
	public UILabel greenLabel;
	public UILabel redLabel;
	public UILabel wildcardLabel;
	public UILabel gameLevelLabel;

	public UILabel fbiclaimRewardlabel;
	public UILabel gameScoreLabel;
	public UILabel territoryLabel;
	int fbiCardvalue;
	public UILabel farmTotalCapacity;
	public UILabel farmTotalHours;
	/// <summary>
	/// farmindicator is a UI2DSprite, which draws a Unity Sprite asset, whereas levelIndicator and
	/// the other UISprite fields draw from an NGUI atlas. The two types expose different
	/// properties, so one cannot be dropped into the other's slot in the Inspector.
	/// </summary>
	public UI2DSprite farmindicator;
	
	public UILabel convertGameScoreLabel;
	public UILabel magicballLabel;
	public UILabel totalterritoryLabel;
	
	int changeBGtimer;
	/// <summary>
	/// BGS holds the background objects. BGSBC and BGSUDSV further down are separate arrays of
	/// BoxCollider and UIDragScrollView components, and each length is set on its own in the
	/// Inspector. Nothing here guarantees that they line up with BGS index for index.
	/// </summary>
	public GameObject[] BGS;
	public GameObject[] labels;
	/// <summary>
	/// threedays, sevendays, twelvedays and onedays are private ints that begin at 0. The
	/// declarations fix no unit for them.
	/// </summary>
	int threedays;
	int sevendays;
	int twelvedays;
	int onedays;
	int BGChangeCount;
    /// <summary>
    /// This public bool is serialized, so its starting value is whatever the scene saved, not
    /// necessarily false. The private flags declared beside it, such as magicballvideobool and
    /// Customizevideobool, always start false.
    /// </summary>
    public bool magicbufferbool;
    bool magicballvideobool;
    bool magicBallVideoFarmbool;
	bool Customizevideobool;
	public GameObject[] BGColorBgs;

	public GameObject bongPrestiage;
	public GameObject presstigePopUP;
	public UILabel bongTotalValueLabel;
	public UILabel targetpresstigeLabel;
	public UILabel currentpresstigeLabel;
	/// <summary>
	/// PrestigepriceObjects is a serialized array, and its length is whatever was set in the
	/// Inspector. Reading an index at or beyond that length throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] PrestigepriceObjects;
	public UILabel prestigelevelLabel;
	public GameObject autoClickLife;
	public GameObject autoClickLifeOn;
	public GameObject autoClickLifeOff;

	public GameObject storePopUp;
	public GameObject[] restartGameActive;
	public GameObject bongMenu;
	public GameObject restartGameDactive;
	public GameObject resetgamepopUp;
	public GameObject resetgameCheatdeathpopUp;
	public UILabel BongsEarnedLabel;
	public UILabel BongsEarnedCheatDeathLabel;
	public UILabel BongsCoinsEarnedCheatDeathLabel;
	public UILabel BongsCoinsEarnedLabel;
	public GameObject CheatBtnActive;
	public GameObject CheatBtnDeactive;
	public GameObject bongActiveDeactive;
	public GameObject restartGameYesNoPopUp;

	public GameObject specialDealPopup;
	public GameObject specialDealObject;
	public UILabel specialDealLabel;
	public GameObject bonus;
	public GameObject bonusprefab;
	public GameObject bonusParent;


	/// <summary>
	/// Private flags such as autoClickerBool, calimGiftOnce and the later autoClickerBoolthree all
	/// start false when the component is created, whatever state they reached in an earlier
	/// session.
	/// </summary>
	bool autoClickerBool;
    int adBufferTimer;
	public GameObject storeWatchAdActive;
	public GameObject customizePopup;
	bool calimGiftOnce;
	int tapautoclickertimerAuto;

	public GameObject ChannelnamePopUp;
	public UILabel playerNameLabel;
	public UILabel channelLabel;
	public GameObject storeWatchAdActiveDeactive;
	/// <summary>
	/// customizeShowAdObjects and customizeLocateObjects are two independent serialized arrays.
	/// They match position for position only if both were filled in the same order in the
	/// Inspector.
	/// </summary>
	public GameObject[] customizeShowAdObjects;
	public GameObject[] customizeLocateObjects;
	public UILabel iconLabel;
	public UILabel ReputationCustmLabel;
	public UILabel TerritoryCustmLabel;
	public UILabel OperationsCustmLabel;
	public UILabel storeCashBoost;
	public UILabel storeExtraBoost;
	public UILabel storeCrazyBoost;
	public UILabel storeSuperCrazyBoost;
	public UILabel reputationCashBoost;
	/// <summary>
	/// magicbuffertime, magicbuffertimeStore, floorBubbletime and the tapautoclicker timers are
	/// private ints that start at 0. The declarations give them no unit.
	/// </summary>
	int magicbuffertime;
	int magicbuffertimeStore;
	int floorBubbletime;
	int tapautoclickertimer;
	int tapautoclickertimerthree;
	/// <summary>
	/// floor1 through floor9 and floor1Once through floor8Once are individual private bools, all
	/// false at creation. Because they are separate fields, no loop can walk over them by index.
	/// </summary>
	bool floor1;
	bool floor2;
	bool floor3;
	bool floor4;
	bool floor5;
	bool floor6;
	bool floor7;
	bool floor8;
    bool floor9;
	bool floor1Once;
	bool floor2Once;
	bool floor3Once;
	bool floor4Once;
	bool floor5Once;
	bool floor6Once;
	bool floor7Once;
	bool floor8Once;
	bool floorOneTimeBubble;
	/// <summary>
	/// bongTempvalue is a plain int, while bongtempmynumber5 further down is a BigInteger. Moving a
	/// value between them needs an explicit conversion, and converting a BigInteger larger than
	/// int.MaxValue to int throws OverflowException.
	/// </summary>
	int bongTempvalue;

    bool oneTimeEnoughPopUpBool;

	public GameObject myobjectpos2;
	public GameObject myobjectpos3;
	
	public GameObject[] TerritoryNotifyObjects;
	/// <summary>
	/// TeritoryNormalObject and TeritoryQuestionObject, and the matching Reputation and Operations
	/// pairs, are independent serialized arrays. Any lookup that uses one array's index on another
	/// depends on their Inspector lengths and order being the same.
	/// </summary>
	public GameObject[] TeritoryNormalObject;
	public GameObject[] TeritoryQuestionObject;
	public GameObject[] ReputationNormalObject;
	public GameObject[] ReputationQuestionObject;
	public GameObject[] OperationsNormalObject;
	public GameObject[] OperationsQuestionObject;
	public GameObject territoryCommentPopUP;
    public GameObject territoryCommentPopUPNoComment;
	public GameObject territoryScrollViewSetValues;
	/// <summary>
	/// bongMenu1Bool through bongMenu7Bool, plus territoryBool, reputationBool and operationBool,
	/// are private flags that begin false.
	/// </summary>
	bool bongMenu1Bool;
	bool bongMenu2Bool;
	bool bongMenu3Bool;
	bool bongMenu4Bool;
	bool bongMenu5Bool;
	bool bongMenu6Bool;
	bool bongMenu7Bool;
	bool territoryBool;
	bool reputationBool;
	bool operationBool;
	public GameObject[] CommentPopUpactiveTabs;
	public UILabel bongsYouget;

	public GameObject languagePopUp;
	public GameObject languagePopUpPopUP;
	public GameObject farmIconIcon;
	public GameObject magicBallIconIcon;
	public GameObject territoryIcon;
	public GameObject reputationIcon;
	/// <summary>
	/// These UIPanel references point at NGUI panels. A UIPanel controls clipping and draw order
	/// for the widgets beneath it in the hierarchy.
	/// </summary>
	public UIPanel ReputationScrollViewSetValuesUP;
	public UIPanel customizeScrollViewSetValuesUP;
	public UIPanel territoryScrollViewSetValuesUP;
	public BoxCollider myobjectposparentweed;
	public GameObject operationIcon;
	public GameObject storeIcon;
	public GameObject[] claimGiftsProps;
	bool editmenuNoBubbleBool;
	public GameObject prestigeIcon;
	public GameObject rankingicon;
	public GameObject autoclickerPopUpAuto;
	public GameObject watchAdpopup;
	public GameObject watchAdpopupperSec;
	public GameObject watchAdpopupperClick;
	public GameObject watchAdpopupdoubleBalance;
	public GameObject createNewGamePopUp;
	public GameObject storeScroll;
	public GameObject settingScroll;
	public GameObject storeTabDown;
	public GameObject storeTabUp;
	public GameObject settingTabDown;
	public GameObject settingTabUp;
	public GameObject ReputationScrollViewSetValues;


	public GameObject myobjectpos4;
	public GameObject pegionObject;
	public GameObject pegionNormal;
	public GameObject pegionWhite;
	/// <summary>
	/// Being public, pegionObjectTimer is serialized and starts at the value saved in the scene
	/// rather than 0. Changes made to it while in play mode in the editor are reverted when play
	/// mode ends.
	/// </summary>
	public int pegionObjectTimer;
	public GameObject moreGamesPopup;
	public GameObject[] activateobjects;
	public UILabel storeSettingLabel;
	public GameObject[] AllGameCharacters;
	/// <summary>
	/// Each per-character Anim array from here down to securitytwoAnim has two counterparts with
	/// the same prefix: one ending in UW, holding UIWidget, and one ending in U2D, holding
	/// UI2DSprite. Each of these is filled separately in the Inspector, so element i of one refers
	/// to the same character as element i of another only if they were wired in the same order.
	/// </summary>
	public GameObject[] SelfEmployedAnim;
	public GameObject[] SEOSpecialistAnim;
	public GameObject[] HiringManagerAnim;
	public GameObject[] ProjectManagerAnim;
	public GameObject[] OperationsManagerAnim;
	public GameObject[] AccountManagerAnim;
	public GameObject[] ExecutiveProducerAnim;
	public GameObject[] CEOAnim;
	public GameObject[] JuniorProgrammerAnim;
	public GameObject[] SeniorProgrammerAnim;
	public GameObject[] QATesterAnim;
	public GameObject[] DataScientistAnim;
	public GameObject[] JuniorArtistAnim;
	public GameObject[] GameDesignerAnim;
	public GameObject[] ThreeDArtistAnim;
	public GameObject[] AnimatorAnim;
	public GameObject[] ConceptArtistAnim;
	public GameObject[] SeniorArtistAnim;
	public GameObject[] GameSFXAnim;
	public GameObject[] MusicianAnim;
	public GameObject[] GameMusicDesignerAnim;
	public GameObject[] GameWriterAnim;
	public GameObject[] PublicRelationsAnim;
	public GameObject[] LiveProductionAnim;
	public GameObject[] TranslationCoordinatorAnim;
	public GameObject[] UserAcquisitionManagerAnim;
	public GameObject[] BusinessIntelligenceAnim;
	public GameObject[] BusinessDevelopmentAnim;
	public GameObject[] BrandManagerAnim;
	public GameObject[] SelfEmployedFemaleAnim;

	public GameObject[] caretakerAnim;
	public GameObject[] dogAim;
	public GameObject[] cashierAnim;
	public GameObject[] chefAnim;
	public GameObject[] cleanerAnim;
	public GameObject[] serverAnim;
	public GameObject[] dataTechnicianAnim;
	public GameObject[] networkArchitectAnim;
	public GameObject[] securityOneAnim;
	public GameObject[] securitytwoAnim;

	/// <summary>
	/// AllGameCharactersSmokeAnim and AllGameCharactersChildObject are separate arrays from
	/// AllGameCharacters. Their lengths are set independently in the Inspector.
	/// </summary>
	public GameObject[] AllGameCharactersSmokeAnim;
	public GameObject[] AllGameCharactersChildObject;
	/// <summary>
	/// activateCommonobjectsBC joins activateCommonobjects, activateCommonobjectsUW and
	/// activateCommonobjectsU2D as a group of same-prefix arrays. Each array is sized on its own in
	/// the Inspector.
	/// </summary>
	public BoxCollider[] activateCommonobjectsBC;
	public BoxCollider[] BGSBC;
	public UIDragScrollView[] BGSUDSV;

	/// <summary>
	/// UIWidget is the NGUI base type of sprites and labels, so these arrays can hold any widget.
	/// That includes the same UI2DSprite components that the U2D arrays below refer to by their
	/// concrete type.
	/// </summary>
	public UIWidget[] SelfEmployedAnimUW;
	public UIWidget[] SEOSpecialistAnimUW;
	public UIWidget[] HiringManagerAnimUW;
	public UIWidget[] ProjectManagerAnimUW;
	public UIWidget[] OperationsManagerAnimUW;
	public UIWidget[] AccountManagerAnimUW;
	public UIWidget[] ExecutiveProducerAnimUW;
	public UIWidget[] CEOAnimUW;
	public UIWidget[] JuniorProgrammerAnimUW;
	public UIWidget[] SeniorProgrammerAnimUW;
	public UIWidget[] QATesterAnimUW;
	public UIWidget[] DataScientistAnimUW;
	public UIWidget[] JuniorArtistAnimUW;
	public UIWidget[] GameDesignerAnimUW;
	public UIWidget[] ThreeDArtistAnimUW;
	public UIWidget[] AnimatorAnimUW;
	public UIWidget[] ConceptArtistAnimUW;
	public UIWidget[] SeniorArtistAnimUW;
	public UIWidget[] GameSFXAnimUW;
	public UIWidget[] MusicianAnimUW;
	public UIWidget[] GameMusicDesignerAnimUW;
	public UIWidget[] GameWriterAnimUW;
	public UIWidget[] PublicRelationsAnimUW;
	public UIWidget[] LiveProductionAnimUW;
	public UIWidget[] TranslationCoordinatorAnimUW;
	public UIWidget[] UserAcquisitionManagerAnimUW;
	public UIWidget[] BusinessIntelligenceAnimUW;
	public UIWidget[] BusinessDevelopmentAnimUW;
	public UIWidget[] BrandManagerAnimUW;
	public UIWidget[] SelfEmployedFemaleAnimUW;
	public UIWidget[] caretakerAnimUW;
	public UIWidget[] dogAimUW;
	public UIWidget[] cashierAnimUW;
	public UIWidget[] chefAnimUW;
	public UIWidget[] cleanerAnimUW;
	public UIWidget[] serverAnimUW;
	public UIWidget[] dataTechnicianAnimUW;
	public UIWidget[] networkArchitectAnimUW;
	public UIWidget[] securityOneAnimUW;
	public UIWidget[] securitytwoAnimUW;
	public UIWidget[] activateCommonobjectsUW;

	public UI2DSprite[] SelfEmployedAnimU2D;
	public UI2DSprite[] SEOSpecialistAnimU2D;
	public UI2DSprite[] HiringManagerAnimU2D;
	public UI2DSprite[] ProjectManagerAnimU2D;
	public UI2DSprite[] OperationsManagerAnimU2D;
	public UI2DSprite[] AccountManagerAnimU2D;
	public UI2DSprite[] ExecutiveProducerAnimU2D;
	public UI2DSprite[] CEOAnimU2D;
	public UI2DSprite[] JuniorProgrammerAnimU2D;
	public UI2DSprite[] SeniorProgrammerAnimU2D;
	public UI2DSprite[] QATesterAnimU2D;
	public UI2DSprite[] DataScientistAnimU2D;
	public UI2DSprite[] JuniorArtistAnimU2D;
	public UI2DSprite[] GameDesignerAnimU2D;
	public UI2DSprite[] ThreeDArtistAnimU2D;
	public UI2DSprite[] AnimatorAnimU2D;
	public UI2DSprite[] ConceptArtistAnimU2D;
	public UI2DSprite[] SeniorArtistAnimU2D;
	public UI2DSprite[] GameSFXAnimU2D;
	public UI2DSprite[] MusicianAnimU2D;
	public UI2DSprite[] GameMusicDesignerAnimU2D;
	public UI2DSprite[] GameWriterAnimU2D;
	public UI2DSprite[] PublicRelationsAnimU2D;
	public UI2DSprite[] LiveProductionAnimU2D;
	public UI2DSprite[] TranslationCoordinatorAnimU2D;
	public UI2DSprite[] UserAcquisitionManagerAnimU2D;
	public UI2DSprite[] BusinessIntelligenceAnimU2D;
	public UI2DSprite[] BusinessDevelopmentAnimU2D;
	public UI2DSprite[] BrandManagerAnimU2D;
	public UI2DSprite[] SelfEmployedFemaleAnimU2D;
	public UI2DSprite[] caretakerAnimU2D;
	public UI2DSprite[] dogAimU2D;
	public UI2DSprite[] cashierAnimU2D;
	public UI2DSprite[] chefAnimU2D;
	public UI2DSprite[] cleanerAnimU2D;
	public UI2DSprite[] serverAnimU2D;
	public UI2DSprite[] dataTechnicianAnimU2D;
	public UI2DSprite[] networkArchitectAnimU2D;
	public UI2DSprite[] securityOneAnimU2D;
	public UI2DSprite[] securitytwoAnimU2D;
	public UI2DSprite[] activateCommonobjectsU2D;

	/// <summary>
	/// Comment0Stars through Comment19Stars are twenty separate arrays, each sized in the
	/// Inspector. Picking one by a number needs a switch or similar construct, since C# cannot
	/// index fields by name without reflection.
	/// </summary>
	public GameObject[] Comment0Stars;
	public GameObject[] Comment1Stars;
	public GameObject[] Comment2Stars;
	public GameObject[] Comment3Stars;
	public GameObject[] Comment4Stars;
	public GameObject[] Comment5Stars;
	public GameObject[] Comment6Stars;
	public GameObject[] Comment7Stars;
	public GameObject[] Comment8Stars;
	public GameObject[] Comment9Stars;
	public GameObject[] Comment10Stars;
	public GameObject[] Comment11Stars;
	public GameObject[] Comment12Stars;
	public GameObject[] Comment13Stars;
	public GameObject[] Comment14Stars;
	public GameObject[] Comment15Stars;
	public GameObject[] Comment16Stars;
	public GameObject[] Comment17Stars;
	public GameObject[] Comment18Stars;
	public GameObject[] Comment19Stars;

	/// <summary>
	/// AllGameCharactersBubbles, normalBubbleObject, thinkingBubbleObjects and BubbleObjectLabel
	/// are four independent arrays. Matching their entries by index assumes they were wired in the
	/// same order and to the same length.
	/// </summary>
	public GameObject[] AllGameCharactersBubbles;
	public GameObject[] normalBubbleObject;
	public GameObject[] thinkingBubbleObjects;
	public UILabel[] BubbleObjectLabel;
	public GameObject[] LeaderBoardObjects;
	public UILabel[] leaderboardValues;
	public UILabel leaderBoardPlayerScore;
	public GameObject[] reputationInfo;

	public GameObject[] reputationInfoObject;
	public UISprite[] fbicards;


	/// <summary>
	/// reputationLevel, reputationPrice, reputationBenifit and reputationMainNames are separate
	/// label arrays. reputationPpoUpNames holds NGUI UIInput fields, whose text is read and written
	/// through their value property.
	/// </summary>
	public UILabel[] reputationLevel;
	public UILabel[] reputationPrice;
	public UILabel[] reputationBenifit;
	public UILabel[] reputationMainNames;
	public UIInput[] reputationPpoUpNames;
	public UIInput[] newGamePopupTitleLabelUIn;
	public UISprite[] reputationTransperntBox;
	public UISprite[] reputationLock;
	/// <summary>
	/// The territories label and sprite arrays, like the Operations group further down, are
	/// independent serialized arrays. Each one gets its length from the Inspector.
	/// </summary>
	public UILabel[] territoriesLevel;
	public UILabel[] territoriesPrice;
	public UILabel[] territoriesBenifit;
	public UILabel[] commentPlayernameLabel;
	public UILabel[] commentDescLabel;
	public UISprite[] territoriesTransperntBox;
	public UISprite[] territoriesCommentRed;
	public UISprite[] territoriesCommentGray;
    public UISprite[] NewterritoriesCommentRed;
    public UISprite[] NewterritoriesCommentGray;
    public UILabel[] OperationsLevel;
	public UILabel[] OperationsPrice;
	public UILabel[] OperationsBenifit;
	public UISprite[] OperationsTransperntBox;
	public UILabel[] customizePropsUnlockLabel;
	public UISprite[] rankingTransperntBox;
	public UISprite[] storeTransperntBox;
	public UILabel[] PrestigeLevelPercent;
	public UILabel[] PrestigePrice;
	public UISprite[] PrestigeTransperntBox;
	public UISprite[] PrestigeBar;
	public UISprite[] LanguageTransperntBox;
	public UISprite[] GenderTransperntBox;
	/// <summary>
	/// This GameObject array shares its name prefix with the numbered DragMove fields further down,
	/// but it is a separate member. Changing one does not change the other.
	/// </summary>
	public GameObject[] activateCommonobjects;
	public GameObject[] newGamePopupPages;
	public UILabel[] leaderBoardRankLabels;



	public UILabel[] claimgiftLabel;
	public UILabel[] claimgiftBenifitLabel;
	/// <summary>
	/// Private BigInteger fields start at zero because the default value of the struct is zero.
	/// BigInteger arithmetic never overflows, and division truncates toward zero: 7 / 2 gives 3 and
	/// -7 / 2 gives -3.
	/// </summary>
	BigInteger tempmynumber;
	BigInteger tempmynumber2;

	public AudioSource audio;

	public AudioSource BgAudio;
	public GameObject storewaitPopUp;
	public UILabel storeVideoLabel;
	bool fbiearthDoublebool;
	bool fbiearthReducedbool;
	public UILabel terrotoryLabel;
	public UILabel watchAdpopupLabel;

	bool magicBallVideoCreateGameIconbool;
	private bool magicBallVideofbiearthReducedbool;
	private bool magicBallVideofbiearthDoublebool;
	public GameObject mainPanel;

	public UILabel leaderBoardPlayersrank;

	/// <summary>
	/// Private strings such as territorytotal, _userId, _username and the tempNewGame names start
	/// null, not empty. Concatenation treats null as empty, so null + "5" gives "5", but calling a
	/// method on a null string throws.
	/// </summary>
	string territorytotal;
	string totalterritory;


	string _userId;


	string _username;

	string[] tempvaluestrings;



	string tatalreput;



	public GameObject leaderboardScroll;
	public GameObject leaderboardTabUp;

	public GameObject leaderboardTabDown;

	public GameObject mileBonusPopup;
	public UILabel mileBonusPopupLabel;
	public GameObject storeNofificationIcon;
	public GameObject bongmenupopup;
	public UILabel bongmenupicevalue;
	public GameObject storeNofificationIconPopup;

	/// <summary>
	/// Private int timers named after places, all starting at 0. Each is its own field, so adding a
	/// place means adding a field rather than an entry in a collection; more of the same kind
	/// follow near the end of the class.
	/// </summary>
	int TegucigalpaHondurasTimer;
	int BeijingChinaTimer;
	int ManarguaNicaraguaTimer;
	int MumbaiIndiaTimer;
	int SanSalvadorElSalvadorTimer;
	int GuatemalaCityGuatemalaTimer;
	int ColoradoUSATimer;
	int PanamaCityPanamaTimer;
	int LilongweMalawiTimer;
	int BogotaColombiaTimer;


	BigInteger tempindicatevalue;
	BigInteger tempindicatevalue1;

	BigInteger tempmynumber12;
	BigInteger tempmynumber13;

	BigInteger tempmynumber16;

	BigInteger tempmynumber17;
    BigInteger tempmynumber18;

    BigInteger tempmynumber54;
	BigInteger tempmynumber55;
	BigInteger tempmynumber56;
	BigInteger tempmynumber65;
	bool autoClickerBoolthree;
	int ingamewaitTime;
	public GameObject noAdPopUp;
	public GameObject luckySpinBonusPopup;
	public GameObject spinObjectBonusPopup;


	public AudioSource mycameraAS;

	/// <summary>
	/// These clips are asset references set in the Inspector. An AudioClip holds only sound data
	/// and needs an AudioSource such as audio, BgAudio or mycameraAS to be heard.
	/// </summary>
	public AudioClip weedclick;
	public AudioClip smokeweeed;
	public AudioClip spinwheel;
	public AudioClip purchaseSound;
	public GameObject Musicon;
	public GameObject Musicoff;
	public GameObject founderMale;
	public GameObject founderFemale;
	public GameObject selectGenderPopUp;
	public GameObject RepfounderMale;
	public GameObject RepfounderFemale;
	public UILabel moneyYougat;
	public GameObject spinObjectPopup;
	public GameObject luckySpinPopup;

	/// <summary>
	/// tapsPerSecond and touchonlycount are public, so they are serialized and start at their saved
	/// scene values, not at 0.
	/// </summary>
	public float tapsPerSecond;

	GameObject moneyLabelObject;
	public int touchonlycount;
	public GameObject leaderboard;

	public GameObject leaderboardScrollOffline;
	public GameObject leaderboardScrollOnline;
	public GameObject leaderboardOfflineUp;

	public GameObject leaderboardOfflineDown;
	public GameObject leaderboardOnlineUp;

	public GameObject leaderboardOnlineDown;
	public GameObject noAdPopUpCust;
	public GameObject spinObjectTerminatePopup;
	public GameObject spinObjectTerminateBonusPopup;
	public GameObject farmproductioniap;
	public GameObject autoClickerForveriap;
	public GameObject prestigeCompletePopup;
	public GameObject fbLoginBtn;
	public GameObject employeeInfoPopup;
	public GameObject leadloading;
	public GameObject LeaderBoardOnlineBtn;
	public GameObject[] LeaderBoardObjectsOnline;
	public UILabel[] customizePropBenefitLabel;
	public UILabel[] customizePropsClaimedLabel;
	public UILabel[] customizePropsShowadLabel;
	public GameObject leaderboardicon;
	public GameObject deal1;
	public GameObject deal1normal;
	public GameObject deal1noauto;
	public GameObject deal2;
	public GameObject deal2normal;
	public GameObject deal2noauto;
	public GameObject deal3;
	public GameObject deal4;
	public GameObject deal21normal;
	public GameObject deal21noauto;
	public GameObject deal22normal;
	public GameObject deal22noauto;
	public GameObject deal31;
	public GameObject deal32;
	public UILabel normalSDLabel;
	public UILabel blackFridaySDLabel;
	public UILabel christmasSDLabel;
	public UILabel specialDeal1Deal1Label;
	public UILabel specialDeal1Deal2Label;
	public UILabel specialDeal2Deal1Label;
	public UILabel specialDeal2Deal2Label;
	public UILabel specialDeal19Deal1Label;
	public UILabel specialDeal19Deal2Label;
	public UILabel specialDeal29Deal1Label;
	public UILabel specialDeal29Deal2Label;
	public UILabel specialDeal4Deal1Label;

	public UILabel employeeInfoChannelLabel;

	// Stats
	public UILabel statsGameName;
	/// <summary>
	/// statsStudioName is the only stats entry with two sprite fields, statsStudioNameSprite and
	/// statsStudioNameoneSprite. statsGameName and the downloads, active users and uninstalls
	/// labels have no sprite field.
	/// </summary>
	public UILabel statsStudioName;
	public UILabel statsPlatformName;
	public UILabel statsStoryName;
	public UILabel statsCategoryName;
	public UILabel statsGraphicsName;
	public UILabel statsDownloadsName;
	public UILabel statsActiveUsersName;
	public UILabel statsUninstallsName;
	public UISprite statsStudioNameSprite;
	public UISprite statsStudioNameoneSprite;
	public UISprite statsPlatformNameSprite;
	public UISprite statsStoryNameSprite;
	public UISprite statsCategoryNameSprite;
	public UISprite statsGraphicsNameSprite;

	public GameObject missionsPopup;
	public GameObject[] missionsRewards;
	public GameObject missionsmission;
	public GameObject myobjectpos5;
	public GameObject[] missionSkipBtn;
	public GameObject missionsReward;
	public UILabel missionmissionLabel;
	public UILabel missionrewardLabel;
	public UILabel mission1SkipLabel;
	public UILabel mission2SkipLabel;
	public UILabel mission3SkipLabel;
	public GameObject[] charactermovementEach;
	public GameObject missionsIcon;
	public GameObject charactermovement1;	
	public GameObject charactermovement2;

	public GameObject charactermovement;
	public GameObject missioniconPopup;
	public GameObject mission1SkipPopup;
	public GameObject mission2SkipPopup;
	public GameObject mission3SkipPopup;
	public GameObject autoclickerPopUpthree;




	public GameObject missionPopup;
	public UILabel missionPopupLabel;
	bool waittolevelupdatebool;
	public GameObject Label2xTimerImage;
	public GameObject missionWaitObject;
	public GameObject clockmovementmission;
	public GameObject missionsCompletePopUp;
	/// <summary>
	/// tempmovableX and tempmovableY are float arrays, and tempmovableLY and tempmovableSC are int
	/// arrays. All four are serialized, so their Inspector lengths decide how many entries exist,
	/// and nothing keeps them the same length as charmoveBool or tempmovableBool.
	/// </summary>
	public float[] tempmovableX;
	public float[] tempmovableY;
	public int[] tempmovableLY;
	public int[] tempmovableSC;
	public int[] missionsClickTimer;
	public GameObject statsReviewNotify;
	public GameObject missionOpenBtn;
	public GameObject missionClaimBtn;
	public GameObject CommentsCommonScrollView;
	public GameObject CommentsReviewOnly;
	public GameObject CommentsStatsAndReview;
	public GameObject StatsTab;
	public GameObject ReviewTab;
	public GameObject StatsObject;
	/// <summary>
	/// missionClickBool is a public bool array, so both its length and its starting values come
	/// from the Inspector. Unlike the private flags, its entries are not reset to false when the
	/// component is created.
	/// </summary>
	public bool[] missionClickBool;
	public UILabel[] missionLabel;
	public UILabel[] missionPriceLabel;
	public UISprite[] missionStars;
	public UISprite[] missionCorrect;
	public UI2DSprite[] missionIndicator;
	/// <summary>
	/// Each field from activateCommonobjects0 to activateCommonobjects109 has its own type,
	/// DragMove1 to DragMove110, so the number in the field name is one less than the number in its
	/// type. activateCommonobjects110, typed DragMove111, is declared further down.
	/// </summary>
	public DragMove1 activateCommonobjects0;
	public DragMove2 activateCommonobjects1;
	public DragMove3 activateCommonobjects2;
	public DragMove4 activateCommonobjects3;
	public DragMove5 activateCommonobjects4;
	public DragMove6 activateCommonobjects5;
	public DragMove7 activateCommonobjects6;
	public DragMove8 activateCommonobjects7;
	public DragMove9 activateCommonobjects8;
	public DragMove10 activateCommonobjects9;
	public DragMove11 activateCommonobjects10;
	public DragMove12 activateCommonobjects11;
	public DragMove13 activateCommonobjects12;
	public DragMove14 activateCommonobjects13;
	public DragMove15 activateCommonobjects14;
	public DragMove16 activateCommonobjects15;
	public DragMove17 activateCommonobjects16;
	public DragMove18 activateCommonobjects17;
	public DragMove19 activateCommonobjects18;
	public DragMove20 activateCommonobjects19;
	public DragMove21 activateCommonobjects20;
	public DragMove22 activateCommonobjects21;
	public DragMove23 activateCommonobjects22;
	public DragMove24 activateCommonobjects23;
	public DragMove25 activateCommonobjects24;
	public DragMove26 activateCommonobjects25;
	public DragMove27 activateCommonobjects26;
	public DragMove28 activateCommonobjects27;
	public DragMove29 activateCommonobjects28;
	public DragMove30 activateCommonobjects29;
	public DragMove31 activateCommonobjects30;
	public DragMove32 activateCommonobjects31;
	public DragMove33 activateCommonobjects32;
	public DragMove34 activateCommonobjects33;
	public DragMove35 activateCommonobjects34;
	public DragMove36 activateCommonobjects35;
	public DragMove37 activateCommonobjects36;
	public DragMove38 activateCommonobjects37;
	public DragMove39 activateCommonobjects38;
	public DragMove40 activateCommonobjects39;
	public DragMove41 activateCommonobjects40;
	public DragMove42 activateCommonobjects41;
	public DragMove43 activateCommonobjects42;
	public DragMove44 activateCommonobjects43;
	public DragMove45 activateCommonobjects44;
	public DragMove46 activateCommonobjects45;
	public DragMove47 activateCommonobjects46;
	public DragMove48 activateCommonobjects47;
	public DragMove49 activateCommonobjects48;
	public DragMove50 activateCommonobjects49;
	public DragMove51 activateCommonobjects50;
	public DragMove52 activateCommonobjects51;
	public DragMove53 activateCommonobjects52;
	public DragMove54 activateCommonobjects53;
	public DragMove55 activateCommonobjects54;
	public DragMove56 activateCommonobjects55;
	public DragMove57 activateCommonobjects56;
	public DragMove58 activateCommonobjects57;
	public DragMove59 activateCommonobjects58;
	public DragMove60 activateCommonobjects59;
	public DragMove61 activateCommonobjects60;
	public DragMove62 activateCommonobjects61;
	public DragMove63 activateCommonobjects62;
	public DragMove64 activateCommonobjects63;
	public DragMove65 activateCommonobjects64;
	public DragMove66 activateCommonobjects65;
	public DragMove67 activateCommonobjects66;
	public DragMove68 activateCommonobjects67;
	public DragMove69 activateCommonobjects68;
	public DragMove70 activateCommonobjects69;
	public DragMove71 activateCommonobjects70;
	public DragMove72 activateCommonobjects71;
	public DragMove73 activateCommonobjects72;
	public DragMove74 activateCommonobjects73;
	public DragMove75 activateCommonobjects74;
	public DragMove76 activateCommonobjects75;
	public DragMove77 activateCommonobjects76;
	public DragMove78 activateCommonobjects77;
	public DragMove79 activateCommonobjects78;
	public DragMove80 activateCommonobjects79;
	public DragMove81 activateCommonobjects80;
	public DragMove82 activateCommonobjects81;
	public DragMove83 activateCommonobjects82;
	public DragMove84 activateCommonobjects83;
	public DragMove85 activateCommonobjects84;
	public DragMove86 activateCommonobjects85;
	public DragMove87 activateCommonobjects86;
	public DragMove88 activateCommonobjects87;
	public DragMove89 activateCommonobjects88;
	public DragMove90 activateCommonobjects89;
	public DragMove91 activateCommonobjects90;
	public DragMove92 activateCommonobjects91;
	public DragMove93 activateCommonobjects92;
	public DragMove94 activateCommonobjects93;
	public DragMove95 activateCommonobjects94;
	public DragMove96 activateCommonobjects95;
	public DragMove97 activateCommonobjects96;
	public DragMove98 activateCommonobjects97;
	public DragMove99 activateCommonobjects98;
	public DragMove100 activateCommonobjects99;
	public DragMove101 activateCommonobjects100;
	public DragMove102 activateCommonobjects101;
	public DragMove103 activateCommonobjects102;
	public DragMove104 activateCommonobjects103;
	public DragMove105 activateCommonobjects104;
	public DragMove106 activateCommonobjects105;
	public DragMove107 activateCommonobjects106;
	public DragMove108 activateCommonobjects107;
	public DragMove109 activateCommonobjects108;
	public DragMove110 activateCommonobjects109;
	/// <summary>
	/// iPhoneX1Object through iPhoneX27Object are twenty-seven separate GameObject fields, each
	/// wired on its own in the Inspector.
	/// </summary>
	public GameObject iPhoneX1Object;
	public GameObject iPhoneX2Object;
	public GameObject iPhoneX3Object;
	public GameObject iPhoneX4Object;
	public GameObject iPhoneX5Object;
	public GameObject iPhoneX6Object;
	public GameObject iPhoneX7Object;
	public GameObject iPhoneX8Object;
	public GameObject iPhoneX9Object;
	public GameObject iPhoneX10Object;
	public GameObject iPhoneX11Object;
	public GameObject iPhoneX12Object;
	public GameObject iPhoneX13Object;
	public GameObject iPhoneX14Object;
	public GameObject iPhoneX15Object;
	public GameObject iPhoneX16Object;
	public GameObject iPhoneX17Object;
	public GameObject iPhoneX18Object;
	public GameObject iPhoneX19Object;
	public GameObject iPhoneX20Object;
	public GameObject iPhoneX21Object;
	public GameObject iPhoneX22Object;
	public GameObject iPhoneX23Object;
	public GameObject iPhoneX24Object;
	public GameObject iPhoneX25Object;
	public GameObject iPhoneX26Object;
	public GameObject iPhoneX27Object;
	/// <summary>
	/// These are NGUI UI2DSpriteAnimation components, which step through a list of Sprite frames.
	/// They are referenced here and configured in the Inspector.
	/// </summary>
	public UI2DSpriteAnimation missionPlay;
	public UI2DSpriteAnimation missionPlayReward;
	public GameObject missionPlayRewardObject;
	public GameObject missionRewardObject;
    public DragMove111 activateCommonobjects110;
    public GameObject terCommentNewClose;
    public GameObject terCommentOldClose;
    public GameObject CreateGameIconPopup;
    public GameObject CreateGameIconLockIcon;
    public GameObject RewardfbiReduced;
    public GameObject RewardfbiDouble;
    public GameObject WatchAdRewardfbiReduced;
    public GameObject WatchAdRewardfbiDouble;
    public GameObject newGameUpdateIconPopUp;
    public UILabel newGameUpdateNextLabel;
    public GameObject newGamePopupPagesBtn;
    public GameObject CreateGameIconGrayIcon;
    /// <summary>
    /// The five newGamePopup transparent-sprite arrays, one per page name from Zero to Four, are
    /// independent serialized arrays with lengths set separately.
    /// </summary>
    public UISprite[] newGamePopupPageZeroTransperent;
    public UISprite[] newGamePopupPagesOneTransperent;
    public UISprite[] newGamePopupPagesTwoTransperent;
    public UISprite[] newGamePopupPagesThreeTransperent;
    public UISprite[] newGamePopupPagesFourTransperent;
    public GameObject[] newGameNextActive;
    public GameObject[] newGameNextDeactive;
    public GameObject[] newGamePopupItemsTittled;
    public GameObject[] newGamePopupItemsUnTittled;
    public UILabel[] newGamePopupLabel;
    public UILabel[] newGamePopupTitleLabel;
    public UILabel[] newGamePopupTerritoriesLabel;
    public UISprite[] newGamePopupTerritories1Sprite;
    public UISprite[] newGamePopupTerritories2Sprite;
    public UI2DSprite[] newGamePopupTerritories3Sprite;
    public bool[] newGamePopupBool;
    public GameObject[] reviewPopUpStars;
    public GameObject[] storeItemsupdate;
    public GameObject CreateGameIconGreenIcon;
    public GameObject CreateGameunlockPopup;
    public GameObject[] commonIAPPopupLables;
    private string tempNewGameName;
    private string tempNewGamePlatformName;
    private string tempNewGameStoryName;
    private string tempNewGameCategoryName;
    private string tempNewGameGraphicsName;
    private string tempNewGamePlatformIcon;
    private string tempNewGameStoryIcon;
    private string tempNewGameCategoryIcon;
    private string tempNewGameGraphicsIcon;
    public GameObject[] specialDealPopUpLabel;
	/// <summary>
	/// tempmynumbertemptemp3 through tempmynumbertemptemp6 are private BigInteger fields that start
	/// at zero.
	/// </summary>
	BigInteger tempmynumbertemptemp3;
	BigInteger tempmynumbertemptemp4;
	BigInteger tempmynumbertemptemp5;
	BigInteger tempmynumbertemptemp6;
	public bool[] charmoveBool;
	public bool[] tempmovableBool;
	 BigInteger tempmynumber57;
	BigInteger tempmynumber58;
	public bool tempmovableBoolSC;
	public bool testonce;
	
	/// <summary>
	/// territoriesCommentOld, territoriesCommentNew, commentsBool and commentsOldNewBool are four
	/// serialized arrays. Using one index across all of them assumes equal Inspector lengths.
	/// </summary>
	public GameObject[] territoriesCommentOld;
	public GameObject[] territoriesCommentNew;
    public bool[] commentsBool;
    public bool[] commentsOldNewBool;
    public GameObject newGamePopup;
    public GameObject reviewPopUp;
    public GameObject reviewPopUpZero;
    public GameObject reviewPopUpOne;
    public GameObject reviewPopUptwo;
    public GameObject reviewPopUpthree;
    public GameObject FBIwaitPopUp;
    public GameObject customizeScrollViewSetValues;
    public GameObject reputationIconTUT;
    public GameObject newGameNoLabelPopUp;
    public GameObject maleAniObject;
    public GameObject femaleAniObject;


    bool waittolevelupdateboolStats;
    public GameObject specialDealPopUpIAP;
    public GameObject commonIAPPopup;

    /// <summary>
    /// funtimerRunning and funtimerDelayRunning are private flags that start false on every new
    /// component.
    /// </summary>
    bool funtimerRunning;
    private bool funtimerDelayRunning;
    BigInteger tempmynumber61;
	BigInteger tempmynumber62;
	 BigInteger totaltempindicate;
    BigInteger tempindicatefun;
    BigInteger totaltempindicategamescore;

    BigInteger totaltempindicategamescoreFBI;
    BigInteger totaltempindicateStats;
    BigInteger tempmynumbertempmp3;
    BigInteger tempmynumbertempmp4;
    BigInteger tempmynumbertempmp5;
    BigInteger tempmynumbertempmp6;

    BigInteger totaltempindicategamescoreONE;
    BigInteger totaltempindicategamescoreFBIONE;
    BigInteger totaltempindicateONE;

    BigInteger totaltempindicategamescoreTWO;
    BigInteger totaltempindicategamescoreFBITWO;
    BigInteger totaltempindicateTWO;
    BigInteger tempindicatefunONE;
    BigInteger tempindicatefunTWO;
    /// <summary>
    /// Several declarations share a line here and below. Each name is still its own private
    /// BigInteger field starting at zero.
    /// </summary>
    BigInteger cashboost;    BigInteger extraBoost;
    BigInteger crazyBoost;    BigInteger superCrazyBoost;

    BigInteger doublefarmproductionPerSecond;    BigInteger doublefarmproductioncapacity;    BigInteger doublefarmproductionearnedvalue;
    BigInteger tempindicateearth;    BigInteger tempmynumberfarm;    BigInteger mynumber;
    BigInteger prestigeTempvalue;    BigInteger bongtempmynumber5;
    BigInteger temptimeClick1;    BigInteger temptimeClick2;    BigInteger temptimeClick3;    BigInteger tempmynumberauto1;
    BigInteger tempmynumberauto2;    BigInteger tempmynumberauto3;    BigInteger tempmynumberauto4;
    BigInteger tempmynumber59;    BigInteger tempmynumber60;    BigInteger temptimeClick1FBI;
    BigInteger temptimeClick2FBI;    BigInteger temptimeClick3FBI;    BigInteger calculatedvalueBelow;
    BigInteger calculatedvalue;    BigInteger tempmynumbertemp11;    BigInteger tempmynumbertemp12;
    BigInteger tempmynumbertemp13;    BigInteger temptimeClick;    BigInteger mytatalreputmumberone;
    /// <summary>
    /// ontime, ontimeonce and ontimeoncethree are private bools declared on one line, all false at
    /// creation.
    /// </summary>
    bool ontime;    bool ontimeonce;    bool ontimeoncethree;
    BigInteger temptimeClickFBI;

    public GameObject earthediticon;
    public GameObject earthediticonTUT2;
    public GameObject earthediticonTUT3;
    public GameObject earthediticonTUT4;
    public GameObject earthediticonTUT5;
    public GameObject tutorialHand;

    /// <summary>
    /// oneTimeCreateNewGame, ISinterStartBool and ISinterOperBool are public and serialized, so
    /// their starting values come from the scene rather than defaulting to false.
    /// </summary>
    public bool oneTimeCreateNewGame;
    public bool ISinterStartBool;
    public bool ISinterOperBool;

    public GameObject normalTUTYesNo;


    public GameObject watchAnAdFarm;

    public GameObject farmIconIconTUT;
    public GameObject RepfounderMalePopUp;
    public GameObject RepfounderFemalePopUp;
    public GameObject EditMenu;
    public UILabel editMenuLayerLabel;
    public GameObject ExitLayout;
    public GameObject doneEditPopup;
    public GameObject editLayerPopUp;
    public GameObject edittutorial1;
    public GameObject edittutorial2;
    public GameObject edittutorial3;
    public GameObject edittutorial4;
    public GameObject edittutorial5;
    public GameObject editTUTYesNo;
   public GameObject earthEditNormal;
    public GameObject earthEditGray;
    public GameObject earthEditPopup;
	public GameObject dogNormal;
    public GameObject dogRoll;
	public bool charMoveTemp;

	BigInteger tempmynumbertemp1;
	BigInteger tempmynumbertemp2;
	BigInteger tempmynumbertemp3;

	BigInteger collectFarmmynumber3;
	public UILabel prestigelevelLabelflower;

	/// <summary>
	/// These timer references are private, so Unity does not serialize them and they stay null
	/// until code assigns them. Each has its own type, from CountDownTimer through
	/// CountDownTimerComment.
	/// </summary>
	private CountDownTimer cdt;
	private CountDownTimerRoom2 cdtr2;
	private CountDownTimerRoom3 cdtr3;
	private CountDownTimer1 cdt1;
	private CountDownTimer2 cdt2;
	private CountDownTimer3 cdt3;
	private CountDownTimer4 cdt4;
	private CountDownTimer5 cdt5;
	private CountDownTimer6 cdt6;
	private CountDownTimer7 cdt7;
	private CountDownTimer8 cdt8;
	private CountDownTimer9 cdt9;
	private CountDownTimer10 cdt10;
	private CountDownTimer11 cdt11;
	private CountDownTimer12 cdt12;
	private CountDownTimerComment cdtc;
	/// <summary>
	/// myGrid holds an NGUI UICenterOnChild, which centers a scroll view on one of its children. As
	/// a private field it is null until assigned.
	/// </summary>
	private UICenterOnChild myGrid;

	/// <summary>
	/// Private ad object reference, null on every new component until code creates or assigns it.
	/// </summary>
	InterstitialAd interstitialAd;
    int tempVariable;

	int TokyoJapanTimer;

	int SanFranciscoUSATimer;
	int VancouverCanadaTimer;
	int KingstonJamaicaTimer;
	int DublinIrelandTimer;
	int BronxNewYorkTimer;
	int NewDelhiIndiaTimer;
	int BerlinGermanyTimer;
	int BaliIndonesiaTimer;
	int ChristianiaDenmarkTimer;
	int TarijaBoliviaTimer;
	int HelsinkiFinlandTimer;
	int DhakaBangladeshTimer;
	int RomeItalyTimer;
	int TijuanaMexicoTimer;
	int KathmanduNepalTimer;
	int KarachiPakistanTimer;
	int GranadaSpainTimer;
	int PhuketThailandTimer;
	int CairoEgyptTimer;
	int CavitePhillipinesTimer;
	int CaracasVenezuelaTimer;
	int TunisTunisiaTimer;
	int MogadishuSomaliaTimer;
	/// <summary>
	/// ymax is a private int among the place timers, starting at 0 like them.
	/// </summary>
	int ymax;

	/// <summary>
	/// The final group of place-named private int timers, each starting at 0.
	/// </summary>
	int MoscowRussiaTimer;
	int SanJoseCostaRicaTimer;
	int LondonUnitedKingdomTimer;
	int HavanaCubaTimer;
	int AthensGreeceTimer;
}
