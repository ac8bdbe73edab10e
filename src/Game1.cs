/*
 * Sets up the window, audio and every texture, font and sprite the screens use, then runs the
 * per-frame loop. Each Update first pumps the audio engine, handles track changes from the
 * shoulder buttons, fades the audio pop-up, refreshes the controller and then hands control to the
 * update method picked by GameState. Draw hands the same GameState to the matching draw method,
 * rendering into a fixed 800x600 target that is then stretched or letterboxed onto the real back
 * buffer. The Guide callbacks at the end run when message boxes or keyboard input close, and they
 * write back into the shared Wait4Input, DoBuy, Words, GameState and Steps fields.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace AlriVo
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Carries the back buffer size chosen in LoadContent; nothing changes until ApplyChanges
        /// is called on it.
        /// </summary>
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        TextPortal UpdatedText;
        /// <summary>
        /// All 34 portals, indices 0 to 33, are created in LoadContent. The card board screen uses
        /// slots 0 to 6 and slot 33.
        /// </summary>
        TextPortal[] TextBox = new TextPortal[34];
        /// <summary>
        /// Its Receptive flag picks which of the two shoulder-button paths Update takes.
        /// </summary>
        Puppeteer Controller = new Puppeteer();
        Sprite[] PicBox = new Sprite[4];
        /// <summary>
        /// The card board overwrites slots 0 to 9 with spread layouts and a close-up spot. The
        /// other slots keep their default empty rectangles unless set elsewhere.
        /// </summary>
        Rectangle[] Cardplace = new Rectangle[80];
        /// <summary>
        /// One texture per card, filled in LoadContent from assets named by the index number, 0 to
        /// 79.
        /// </summary>
        Texture2D[] Cards = new Texture2D[80];
        Texture2D[] Loader = new Texture2D[15];
        SpriteFont[] LoadText = new SpriteFont[5];
        Random Randomiser = new Random();
        /// <summary>
        /// The card board shuffles it once for each reading, then draws one value per dealt slot
        /// into CardValue.
        /// </summary>
        CardShark CardDeck = new CardShark();
        int[] menufly = new int[4];
        bool Wait4Input = false;
        int[] HoldState = new int[2];
        /// <summary>
        /// Shared step counters for whichever screen is active. Steps[0] is that screen's
        /// sub-state. On the card board, Steps[3] is the last dealt slot index and Steps[4] is the
        /// selected slot. TextPrompt tests Steps[1] for 22, 23 and 24.
        /// </summary>
        int[] Steps = new int[7];
        string[] Words = new string[4];
        /// <summary>
        /// Parallel to Cards, so FlyCard[i] can be given Cards[i]. The card board reuses 50, 77, 78
        /// and 79 as the book, greeting, lady and hand cursor.
        /// </summary>
        Sprite[] FlyCard = new Sprite[80];
        /// <summary>
        /// These four nine-slot arrays are indexed by spread position 0 to 8. That fits the largest
        /// spread, where Steps[3] is 8.
        /// </summary>
        int[] CardValue = new int[9];
        bool[] SideUp = new bool[9];
        bool[] Checked = new bool[9];
        string[] CardText = new string[9];
        string[] CloseUpText = new string[3];
        Sprite screensafe;
        Sprite[] RecPix = new Sprite[3];
        TextPortal[] RecTxt = new TextPortal[5];
        int PurchaseMenu;
        /// <summary>
        /// Latches indexed as [button, player], where button 0 is the left shoulder and 1 is the
        /// right. A held button changes the track only once, until it is released.
        /// </summary>
        bool[,] ContPause = new bool[2, 4];
        /// <summary>
        /// Holds a State enum value cast to int. Update and Draw compare it against each screen in
        /// turn.
        /// </summary>
        int GameState;
        /// <summary>
        /// halfSpeedTracker is flipped on every card-board update, so the desk slides only on every
        /// second frame.
        /// </summary>
        bool halfSpeedTracker, RecMenu;
        bool HurryUp = false;
        /// <summary>
        /// Shown while AlphaTXT is above zero. Update fades it and Draw overlays it last.
        /// </summary>
        TextPortal AudioPop = new TextPortal();

        //Audio
        AudioEngine engine;
        SoundBank soundBank;
        WaveBank waveBank;
        /// <summary>
        /// Index into AudioTracks.
        /// </summary>
        int AudioTracker = 0;
        string[] AudioTracks = new string[4];
        /// <summary>
        /// Playback cue. In the non-receptive branch, Update advances the track when this cue
        /// reports it has stopped.
        /// </summary>
        Cue Maestro;
        /// <summary>
        /// Frames to hold the audio pop-up at full strength before it starts to fade.
        /// </summary>
        int AudioTimer;

        //Buy Game Menu
        Sprite[] SGS = new Sprite[6];
        int[] SGI = new int[5];
        int pic1, pic2, Trackit;
        TextPortal[] SGT = new TextPortal[2];
        Vector2[] SGV = new Vector2[4];
        /// <summary>
        /// Matches the length of the Banner, ScreenShot, Blurb and Names arrays, which are all
        /// filled for indices 0 to 21.
        /// </summary>
        int MaxGames = 22;
        Texture2D[] Banner = new Texture2D[22];
        Texture2D[] ScreenShot = new Texture2D[22];
        string[] Blurb = new string[22];
        string[] Names = new string[22];

        //Credits
        Sprite[] CredPic = new Sprite[3];
        TextPortal[] Credtxt = new TextPortal[16];
        int Credtrack;
        /// <summary>
        /// Set by QuitMessage when the first button is chosen in trial mode.
        /// </summary>
        bool DoBuy;
        /// <summary>
        /// Captured once from the adapter in LoadContent. Draw then uses it to centre the 800-wide
        /// frame on a 1024-wide buffer.
        /// </summary>
        bool DrawLetterbox;

        //temporaryspace
        Texture2D ScreenSafe;

        /// <summary>
        /// Creates the graphics manager and registers gamer services. Loading waits for
        /// LoadContent.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // Every Content.Load path below is relative to this folder.
            Content.RootDirectory = "Content";

            // The Guide message box, keyboard and sign-in calls in the callbacks below rely on
            // this component being registered.
            Components.Add(new GamerServicesComponent(this));
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {         
            // Only runs the base initialisation, which initialises the registered components.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            UpdatedText = new TextPortal();
            // Wide adapters get a 1024x600 buffer, and the 800x600 scene is later drawn centred
            // inside it.
            DrawLetterbox = GraphicsAdapter.DefaultAdapter.IsWideScreen;
            if (GraphicsAdapter.DefaultAdapter.IsWideScreen)
            {
                graphics.PreferredBackBufferWidth = 1024;
                graphics.PreferredBackBufferHeight = 600;
            }
            else
            {
                graphics.PreferredBackBufferWidth = 800;
                graphics.PreferredBackBufferHeight = 600;
            }
            // Commits the chosen size. Without this, the Preferred values set above are not
            // applied.
            graphics.ApplyChanges();
            //Audio
            engine = new AudioEngine(@"Content\Audio\MZTOM.xgs");
            soundBank = new SoundBank(engine, @"Content\Audio\Sound Bank.xsb");
            waveBank = new WaveBank(engine, @"Content\Audio\Wave Bank.xwb");
            AudioTracker = 0;
            // Track names held in AudioTracks, which AudioTracker indexes.
            AudioTracks[0] = "Miri's Magic Dance";
            AudioTracks[1] = "Celtic Impulse";
            AudioTracks[2] = "Sky Cuillin";
            AudioTracks[3] = "Desert City";
            // Persistent batch, used only for the final blit in Draw. The scene itself is drawn
            // with a per-frame batch.
            spriteBatch = new SpriteBatch(GraphicsDevice);   

            // Each loop bound is the array length minus one. Every slot is allocated before any
            // screen setup reads it.
            for (int i = 0; i <= 33; i++)
                TextBox[i] = new TextPortal();
            for (int i = 0; i <= 3; i++)
                PicBox[i] = new Sprite();
            for (int i = 0; i <= 2; i++)
                RecPix[i] = new Sprite();
            for (int i = 0; i <= 4; i++)
                RecTxt[i] = new TextPortal();
            for (int i = 0; i <= 2; i++)
                CredPic[i] = new Sprite();
            for (int i = 0; i <= 15; i++)
                Credtxt[i] = new TextPortal();
            for (int i = 0; i <= 5; i++)
                SGS[i] = new Sprite();
            for (int i = 0; i <= 1; i++)
                SGT[i] = new TextPortal();

            // Loads 80 textures whose asset names are simply the numbers 0 to 79. An empty sprite
            // is made for each one, to be set up per screen.
            for (int i = 0; i <= 79; i++)
            {
                Cards[i] = Content.Load<Texture2D>("Cards//" + i);
                FlyCard[i] = new Sprite();
            }
            // The card board draws its portal text with LoadText[2], its close-up title with
            // LoadText[1] and its scroll indicator with LoadText[3].
            LoadText[0] = Content.Load<SpriteFont>(@"MenuGraphics//MenuItems");
            LoadText[1] = Content.Load<SpriteFont>(@"MenuGraphics//TitleFont");
            LoadText[2] = Content.Load<SpriteFont>(@"NumGraphics//SmallFont");
            LoadText[3] = Content.Load<SpriteFont>(@"NumGraphics//Arrows");
            LoadText[4] = Content.Load<SpriteFont>(@"NumGraphics//EUfont");

            // Shared backdrop textures. The card board uses Loader[1] behind its prompt and
            // Loader[8] behind its close-up.
            Loader[0] = Content.Load<Texture2D>(@"MenuGraphics//background");
            Loader[1] = Content.Load<Texture2D>(@"MenuGraphics//smoke");
            Loader[2] = Content.Load<Texture2D>(@"MenuGraphics//smoke2");
            Loader[3] = Content.Load<Texture2D>(@"NumGraphics//bluepanel");
            Loader[4] = Content.Load<Texture2D>(@"NumGraphics//bluepanellit");
            Loader[5] = Content.Load<Texture2D>(@"NumGraphics//border1");
            Loader[6] = Content.Load<Texture2D>(@"NumGraphics//panel");
            Loader[7] = Content.Load<Texture2D>(@"NumGraphics//panellit");
            Loader[8] = Content.Load<Texture2D>(@"NumGraphics//paperBground");
            Loader[9] = Content.Load<Texture2D>(@"TarotGraphics//starfield");
            Loader[10] = Content.Load<Texture2D>(@"TarotGraphics//starfield2");
            Loader[11] = Content.Load<Texture2D>(@"RecGames//Metal Frame");
            Loader[12] = Content.Load<Texture2D>(@"TarotGraphics//Incompetech");
            Loader[13] = Content.Load<Texture2D>(@"TarotGraphics//MZTitlePic");
            Loader[14] = Content.Load<Texture2D>(@"MenuGraphics//Audiopop");
            //=========================////=========================//
            //GAME NO.1 ===============//BLOCK KILLER
            //=========================//
            Banner[0] = Content.Load<Texture2D>(@"RecGames//BKBanner");
            // Each entry fills the matching Banner, ScreenShot, Blurb and Names index. Blurbs mark
            // line breaks with the same "/n/" marker that the card board passes to TextPortal.
            ScreenShot[0] = Content.Load<Texture2D>(@"RecGames//BKss");
            Blurb[0] = "What do you get if you take a sample of serious old school gaming and bring it into the 3D age?/n/ /n/Answer: Your arse kicked!"
            + "/n/Can you handle the brain meltingly fast action?" + "/n/ /n/Developer: Bob Taco Ind" + "/n/Price: 80MSP";
            Names[0] = "Block Killer";
            //=========================//
            //GAME NO.2 ===============//CHRIS UNARMED
            //=========================//
            Banner[1] = Content.Load<Texture2D>(@"RecGames//CUbanner");
            ScreenShot[1] = Content.Load<Texture2D>(@"RecGames//CUss");
            Blurb[1] = "From a trial SO EViL in it's boringness that few can survive long enough to purchase it, springs forth an amazingly unique puzzle platforming experience." 
             + "/n/A MUST HAVE INDIE GAME!/n/Developer: Sam Rivera/n/Price: NOW ONLY 80MSP!";
            Names[1] = "Chris Unarmed";
            //=========================//
            //GAME NO.3 ===============//DUNGEONADVENTURE
            //=========================//
            Banner[2] = Content.Load<Texture2D>(@"RecGames//DAbanner");
            ScreenShot[2] = Content.Load<Texture2D>(@"RecGames//DAss");
            Blurb[2] = "The first, best, and only Rogue-like on the Xbox 360./n/Unlimited replay value with randomly generated dungeons, character creation, and addictive retro RPG goodness!"
                + "/n/ /n/Developer: UberGeekGames" + "/n/Price: 240MSP";
            Names[2] = "Dungeon Adventure";
            //=========================//
            //GAME NO.4 ===============//SUPAVATAR
            //=========================//
            Banner[3] = Content.Load<Texture2D>(@"RecGames//SAHFbanner");
            ScreenShot[3] = Content.Load<Texture2D>(@"RecGames//SAHFss");
            Blurb[3] = "The city needs a hero!/n/Use your slow-motion ninja Kung Fu action movie skills to punch and kick your way through the relentless zombie horde and save the kittens!"
                + "/n/ /n/Developer: UberGeekGames/n/Price: 80MSP";
            Names[3] = "Super Avatar Hero Force";
            //=========================//
            //GAME NO.5 ===============//THEMANLYGAME
            //=========================//
            Banner[4] = Content.Load<Texture2D>(@"RecGames//TMGbanner");
            ScreenShot[4] = Content.Load<Texture2D>(@"RecGames//TMGss");
            Blurb[4] = "In pursuit of true MANLINESS, hurl your Avatar down four scenic locations around the world while collecting ACME MAN BLAST. Are you manly enough to become the MANLIEST of MEN?!"
                + "/n/Developer: UberGeekGames" + "/n/Price: 80MSP";
            Names[4] = "The Manly Game for Manly Men";
            //=========================//
            //GAME NO.6 ===============//SQUARE OFF
            //=========================//
            Banner[5] = Content.Load<Texture2D>(@"RecGames//SObanner");
            ScreenShot[5] = Content.Load<Texture2D>(@"RecGames//SOss");
            Blurb[5] = "Blast, dodge, and disintegrate your alien enemies in a desperate bid to save humanity. Wield shotguns, bombs, and missiles going it solo or in a 2-4 player co-op frenzy."
                + "/n/ /n/Developer: Gnomic Studios/n/Price: NOW ONLY 80MSP!";
            Names[5] = "SQUARE OFF";
            //=========================//
            //GAME NO.7 ===============//MOONSHINE
            //=========================//
            Banner[6] = Content.Load<Texture2D>(@"RecGames//MSbanner");
            ScreenShot[6] = Content.Load<Texture2D>(@"RecGames//MSss");
            Blurb[6] = "Immerse yourself in the dirty underworld of 1920's America as you trade and evade your way through the prohibition era in pursuit of profits."
                + "/n/ /n/Developer:/n/RBG Entertainment/n/Price: NOW ONLY 80MSP!";
            Names[6] = "MoonShine";
            //=========================//
            //GAME NO.8 ===============//CHAOSNODE
            //=========================//
            Banner[7] = Content.Load<Texture2D>(@"RecGames//CNbanner");
            ScreenShot[7] = Content.Load<Texture2D>(@"RecGames//CNss");
            Blurb[7] = "Experience a game like nothing you've ever played. Work with or against up to 4 players in a frantic local multi-player experience. Compete with the world to hold the top online score! How long can you survive?" 
                + "/n/ /n/Price: 80MSP";
            Names[7] = "Chaos Node";
            //=========================//
            //GAME NO.9 ===============//QUARANTINE
            //=========================//
            Banner[8] = Content.Load<Texture2D>(@"RecGames//QTbanner");
            ScreenShot[8] = Content.Load<Texture2D>(@"RecGames//QTss");
            Blurb[8] = "Viruses! Everywhere! An outbreak has occurred and it is really close to becoming a pandemic." 
                + "/n/That is why they have called in the best (You!) To help stop it." + "/n/Developer: Cyber Edge Studios/n/Price: 80MSP";
            Names[8] = "Quarantine";
            //=========================//
            //GAME NO.10 ===============//SPACEPIRATES
            //=========================//
            Banner[9] = Content.Load<Texture2D>(@"RecGames//SPFTbanner");
            ScreenShot[9] = Content.Load<Texture2D>(@"RecGames//SPFTss");
            Blurb[9] = "Fly, Trade, Fight, and Race your way around thousands of star systems as you try to make a living in a vast, cold, and brutal universe." 
                + "/n/One of the BEST XBLIGs available." + "/n/Developer: DrNebula/n/Price: 240 Well spent MSP";
            Names[9] = "Space Pirates From Tomorrow";
            //=========================//
            //GAME NO.11 ===============//KISSYPOO
            //=========================//
            Banner[10] = Content.Load<Texture2D>(@"RecGames//KPbanner");
            ScreenShot[10] = Content.Load<Texture2D>(@"RecGames//KPss");
            Blurb[10] = "The animals of Kissy Poo Island are sad./n/Cheer them up with lots of kisses and their joy will start to fill the rainbow./n/Once the rainbow is full, it's DANCE TIME!"
                + "/n/Perfect for kids of all ages" + "/n/ /n/Price: 80MSP";
            Names[10] = "Kissy Poo";
            //=========================//
            //GAME NO.12 ===============//YOURDOODLESARE BUGGED
            //=========================//
            Banner[11] = Content.Load<Texture2D>(@"RecGames//YDbanner");
            ScreenShot[11] = Content.Load<Texture2D>(@"RecGames//YDss");
            Blurb[11] = "A magic explosion in the studio of Doodleus the Master Doodler has hexed his pet bugs into his doodles."
                + "/n/Grab the magic pen and help Doodleus to free them again."
                + "/n/Developer:" + " Spyn Doctor/n/Price: 80MSP";
            Names[11] = "Your Doodles are Bugged!";
            //=========================//
            //GAME NO.13 ===============//INDIENERDS
            //=========================//
            Banner[12] = Content.Load<Texture2D>(@"RecGames//title");
            ScreenShot[12] = Content.Load<Texture2D>(@"RecGames//screenshot");
            Blurb[12] = "Watch video reviews and trailers of the best games on the Xbox Live Indie Channel!" 
                + "/n/Get the latest news delivered directly to your inbox by signing up for the free mailing list" + "/n/Developer: Pat Morgan" + 
                "/n/Price: Priceless";
            Names[12] = "www.GameWatch.example";
            //=========================//
            //GAME NO.14 ===============//WEAPONOFCHOICE
            //=========================//
            Banner[13] = Content.Load<Texture2D>(@"RecGames//WOCbanner");
            ScreenShot[13] = Content.Load<Texture2D>(@"RecGames//WOCss");
            Blurb[13] = "INSANE ACTION and HUMONGOUS ALIENS tied together by a TWISTED STORY./n/Branching levels, 4 unique endings, 7 characters each with a Weapon of Choice./n/Developer:" 
                + "/n/Mommies Best Games/n/Price: 400MSP";
            Names[13] = "Weapon of Choice";
            //=========================//
            //GAME NO.15 ===============//INVADER
            //=========================//
            Banner[14] = Content.Load<Texture2D>(@"RecGames//INVbanner");
            ScreenShot[14] = Content.Load<Texture2D>(@"RecGames//INVss");
            Blurb[14] = "What others have said:/n/Too Hard/n/Too many enemies/n/Relentless/n/ /n/What we say:/n/Go play with your dollies." + "/n/ /n/Developer: Smokin Skull" 
                + "/n/Price: 80MSP";
            Names[14] = "Invader";
            //=========================//
            //GAME NO.16 ===============//NASTY
            //=========================//
            Banner[15] = Content.Load<Texture2D>(@"RecGames//NASbanner");
            ScreenShot[15] = Content.Load<Texture2D>(@"RecGames//NASss");
            Blurb[15] = "The world is under seige./n/It's up to you and a friend to blast your way through the hordes and save humanity in this massive action platforming extravaganza." 
                + "/n/Developer:" + "/n/Fun Infused Games/n/Price: NOW ONLY 80MSP";
            Names[15] = "NASTY";
            //=========================//
            //GAME NO.17 ===============//UFO
            //=========================//
            Banner[16] = Content.Load<Texture2D>(@"RecGames//UFObanner");
            ScreenShot[16] = Content.Load<Texture2D>(@"RecGames//UFOss");
            Blurb[16] = "As a rookie UFO pilot, you alone are tasked with the crucial mission of invading Earth, confusing rednecks, terrorising livestock, and generally being annoying"
                + "/n/ /n/Developer:" + "/n/Fun Infused Games/n/Price: 80MSP";
            Names[16] = "Abduction Action";
            //=========================//
            //GAME NO.18 ===============//HYPERSHIP OUT OF CONTROL!
            //=========================//
            Banner[17] = Content.Load<Texture2D>(@"RecGames//HSbanner");
            ScreenShot[17] = Content.Load<Texture2D>(@"RecGames//HSss");
            Blurb[17] = "Your space brakes are out!/n/The accelerator is stuck and you cant slow down!/n/Belt though the surprisingly cluttered cosmos at break neck speeds as you try to survive."
                + "/n/Developer:" + "/n/Fun Infused Games/n/Price: 80MSP";
            Names[17] = "Hypership Out Of Control!";
            //=========================//
            //GAME NO.19 ===============//MAGNETIC WARS
            //=========================//
            Banner[18] = Content.Load<Texture2D>(@"RecGames//MWbanner");
            ScreenShot[18] = Content.Load<Texture2D>(@"RecGames//MWss");
            Blurb[18] = "Want a challanging shooter with a magnetic twist?/n/Try Magnetic Wars!/n//n//n//n/Developer:" 
                + "/n/Guma Productions/n/Price: 80MSP";
            Names[18] = "Magnetic Wars";
            //=========================//
            //GAME NO.20 ===============//RC AIRPLANE CHALLENGE
            //=========================//
            Banner[19] = Content.Load<Texture2D>(@"RecGames//RCACbanner");
            ScreenShot[19] = Content.Load<Texture2D>(@"RecGames//RCACss");
            Blurb[19] = "Suit up and take to the skies with your friends online./n/* 8 Unique Planes/n/* 5 Challenging arenas/n/* 4 Different Modes/n/Now updated with an arcade control system!"
                + "/n/Developer:" + " Dana K/n/Price: 240MSP";
            Names[19] = "RC Airplane Challenge";
            //=========================//
            //GAME NO.21 ===============//ACTION ARCADE WRESTLING
            //=========================//
            Banner[20] = Content.Load<Texture2D>(@"RecGames//AAWbanner");
            ScreenShot[20] = Content.Load<Texture2D>(@"RecGames//AAWss");
            Blurb[20] = "Action Arcade Wrestling is a tribute to retro wrestling games of the past./n/Play multiple match types, edit arenas and create wrestlers... all for just 80 points./n/A winner is STILL you!"
                + "/n/Developer:" + " Action937/n/Price: 80MSP";
            Names[20] = "Action Arcade Wrestling";
            //=========================//
            //GAME NO.22 ===============//ABADDON: RETRIBUTION
            //=========================//
            Banner[21] = Content.Load<Texture2D>(@"RecGames//ABRbanner");
            ScreenShot[21] = Content.Load<Texture2D>(@"RecGames//ABRss");
            Blurb[21] =  "Abaddon: Retribution is the result of a mad scientist combining the blood of a dual-stick shooter, the guts of a role-playing game, and the soul of a tower defense game."
                + "/n/Developer:" + "/n/FireStorm Studios/n/Price: 80MSP";
            Names[21] = "Abaddon: Retribution";
                
            // The overlay sprite is drawn above every screen in Draw.
            screensafe = new Sprite();
            // Starts on the main menu, and SetupMainMenu prepares that screen. Steps[0] is then
            // zeroed afterwards so the first update begins at sub-state 0.
            GameState = (int)State.MainMenu;
            SetupMainMenu(false);
            Steps[0] = 0;
            // Puts the controller in receptive mode, so the first Update reads the shoulder
            // buttons straight from all four gamepads.
            Controller.MakeReceptive();
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            //Update Audio
            engine.Update();
            // In receptive mode the pads are polled directly, because the single controlled player
            // may not be chosen yet. Any of the four pads can then change the track.
            if (Controller.Receptive)
            {
                for (int i = 0; i <= 3; i++)
                {
                    // Press edge only. The change fires when the button is down and the latch is
                    // clear, and the latch then blocks repeats until the release test below clears
                    // it.
                    if (GamePad.GetState((PlayerIndex)i).IsButtonDown(Buttons.LeftShoulder) && !ContPause[0, i])
                    {
                        ChangeTrack(false);
                        ContPause[0,i] = true;
                    }
                    // A button released after being latched re-arms that player's left-shoulder
                    // change.
                    if (GamePad.GetState((PlayerIndex)i).IsButtonUp(Buttons.LeftShoulder) && ContPause[0, i])
                    {
                        ContPause[0, i] = false;
                    }
                    if (GamePad.GetState((PlayerIndex)i).IsButtonDown(Buttons.RightShoulder) && !ContPause[1, i])
                    {
                        ChangeTrack(true);
                        ContPause[1, i] = true;
                    }
                    if (GamePad.GetState((PlayerIndex)i).IsButtonUp(Buttons.RightShoulder) && ContPause[1, i])
                    {
                        ContPause[1, i] = false;
                    }
                }
            }
            else
            {
                // Controller.Update runs further down, so LB, RB and the other Controller flags
                // read here still hold the previous frame's values.
                if (Controller.LB[0])
                    ChangeTrack(false);
                if (Controller.RB[0])
                    ChangeTrack(true);
                // An ended track moves straight on to the next one, but only outside receptive
                // mode.
                if (Maestro.IsStopped)
                    ChangeTrack(true);
            }
            // The pop-up holds while AudioTimer counts down one per frame. After that, both alphas
            // drop by one each frame until AlphaTXT reaches zero and Draw stops showing it.
            if (AudioPop.AlphaTXT > 0)
            {
                if (AudioTimer > 0)
                    AudioTimer--;
                else
                {
                    AudioPop.AlphaBG--;
                    AudioPop.AlphaTXT--;
                }
            }
            //==================
            Controller.Update();
            // Exactly one screen update runs per frame. A GameState that matches none of these
            // runs no screen logic.
            if (GameState == (int)State.Tarot)
            {
                UpdateTarot();
            }
            else if (GameState == (int)State.MainMenu)
            {
                UpdateMainMenu();
            }
            else if (GameState == (int)State.Transition)
            {
                UpdateTransitions();
            }
            else if (GameState == (int)State.Magic8Ball)
            {
                UpdateMagic8Ball();
            }
            else if (GameState == (int)State.Numerology)
            {
                UpdateNumerology();
            }
            else if (GameState == (int)State.CardBoard)
            {
                UpdateCardBoard();
            }
            else if (GameState == (int)State.Purchasing)
            {
                UpdatePurchasing();
            }
            else if (GameState == (int)State.OtherGames)
            {
                UpdateRecGames();
            }
            else if (GameState == (int)State.Credits)
            {
                UpdateCredits();
            }
            else if (GameState == (int)State.Secret)
            {
                UpdateSecret();
            }
            // Lets the registered components, including gamer services, update.
            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // The scene is always composed at 800x600, so every screen can use fixed coordinates
            // whatever the back buffer size.
            RenderTarget2D firstTarget = new RenderTarget2D(GraphicsDevice, 800, 600);
            GraphicsDevice.SetRenderTarget(firstTarget);
            SpriteBatch batch = new SpriteBatch(GraphicsDevice);
            GraphicsDevice.Clear(Color.Black);
            // Deferred sorting draws sprites in call order, which is why each draw method orders
            // its calls back to front. NonPremultiplied blending matches the alpha values the
            // sprites fade with.
            batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied); 
            if (GameState == (int)State.Tarot)
            {
                DrawTarot(batch);
            }
            else if (GameState == (int)State.MainMenu)
            {
                DrawMainMenu(batch);
            }
            else if (GameState == (int)State.Transition)
            {
                DrawTransition(batch);
            }
            else if (GameState == (int)State.Magic8Ball)
            {
                DrawMagic8Ball(batch);
            }
            else if (GameState == (int)State.Numerology)
            {
                DrawNumerology(batch);
            }
            else if (GameState == (int)State.CardBoard)
            {
                DrawCardBoard(batch);
            }
            else if (GameState == (int)State.Purchasing)
            {
                DrawPurchasing(batch);
            }
            else if (GameState == (int)State.OtherGames)
            {
                DrawRecGames(batch);
            }
            else if (GameState == (int)State.Credits)
            {
                DrawCredits(batch);
            }
            else if (GameState == (int)State.Secret)
            {
                DrawSecret(batch);
            }
            // The overlay and the audio pop-up are drawn last, so they appear on top of whichever
            // screen was drawn.
            screensafe.Draw(batch);
            if (AudioPop.AlphaTXT > 0)
            {
                AudioPop.Draw(batch);
            }
            batch.End();
            // The target is unbound before it is used as a texture on the back buffer.
            GraphicsDevice.SetRenderTarget(null);
            // ScreenSafe only refers to this frame's target, which is disposed at the end of Draw.
            ScreenSafe = firstTarget;
            batch.Dispose();
            GraphicsDevice.Clear(Color.Black);
            spriteBatch.Begin(); 
            // Letterbox x is (1024 - 800) / 2 = 112, so the frame sits centred with black bars.
            // DrawLetterbox was copied from IsWideScreen at load, so the stretched 1024-wide
            // branch only runs if the adapter answer has changed since then.
            if (DrawLetterbox)
                spriteBatch.Draw(ScreenSafe, new Rectangle(112,0,800,600), Color.White);
            else if (GraphicsAdapter.DefaultAdapter.IsWideScreen)
                spriteBatch.Draw(ScreenSafe, new Rectangle(0,0,1024,600), Color.White);
            else
                spriteBatch.Draw(ScreenSafe, new Rectangle(0,0,800,600), Color.White);
            spriteBatch.End();
            // A new target is created at the top of each Draw and disposed here, so none carries
            // over between frames.
            firstTarget.Dispose();
            
            base.Draw(gameTime);
        }
        /// <summary>
        /// Callback for informational message boxes. It only releases the input wait, whatever the
        /// result.
        /// </summary>
        private void MessageBoxAsynch(IAsyncResult result)
        {
            Wait4Input = false;
        }
        /// <summary>
        /// Callback for the quit prompt. Button 0 in trial mode asks for a purchase through DoBuy.
        /// Button 1 starts the transition with Steps[0] and Steps[1] both set to 2, and releases
        /// controller ownership.
        /// </summary>
        private void QuitMessage(IAsyncResult result)
        {
            try
            {
                // The result is nullable, and a null choice matches neither test below, so nothing
                // changes. Any exception from ending the box is swallowed by the empty catch.
                int? choice = Guide.EndShowMessageBox(result);
                if (choice == 0 && Guide.IsTrialMode)
                {
                    DoBuy = true;
                }
                if (choice == 1)
                {
                    GameState = (int)State.Transition;
                    Steps[0] = 2;
                    Steps[1] = 2;
                    Controller.ReleaseControl(true);
                }
            }
            catch{}
        }
        /// <summary>
        /// Callback for the purchase-failed box. Choosing button 0 opens sign-in after the box has
        /// closed.
        /// </summary>
        private void PurchaseFail(IAsyncResult result)
        {
            try
            {
                int? choice = Guide.EndShowMessageBox(result);
            // Spins until the Guide closes, so the sign-in call is not made while the box is still
            // on screen.
            while (Guide.IsVisible) { }//---------Wait for this thead.
            if (choice == 0)
            {
                bool SignedIn = false;
                // Retries until ShowSignIn returns without throwing, which keeps calling it while
                // the Guide refuses.
                do
                    try
                    {
                        // Requests a one-pane sign-in, with the second argument false.
                        Guide.ShowSignIn(1, false);
                        SignedIn = true;
                    }
                    catch { }
                while (!SignedIn);
            }
            }
            catch { }
        }
        /// <summary>
        /// Callback for keyboard entry. It stores a trimmed name in Words[0] or Words[1], depending
        /// on which prompt Steps[1] says was open.
        /// </summary>
        private void TextPrompt(IAsyncResult result)
        {
            string captainsLog = Guide.EndShowKeyboardInput(result);
            // A null result skips the trim. A blank entry then takes the first branch and only
            // clears the wait.
            if (captainsLog != null)
                captainsLog = captainsLog.Trim();
            if (captainsLog == null || captainsLog == "")
            {
                Wait4Input = false;
            }
            else
            {
                // Names over 23 characters are rejected. For example, 24 characters switch to the
                // warning step 24, while 23 are accepted. The two 28-character prompt texts are
                // let through, so an untouched default is not refused.
                if (captainsLog.Length > 23      &&      captainsLog != "Enter 1st Person's Name Here"      &&      captainsLog != "Enter 2nd Person's Name Here")
                {
                    Words[2] = "This name is too long. Please shorten it to under 20 characters to easier for me";
                    Steps[1] = 24;
                    UpdateNumGrafX();
                    Wait4Input = false;
                }
                else
                {
                    // Step 22 fills the first name and step 23 the second, and PlaceText is run
                    // after each. Any other step stores nothing but still ends the wait.
                    if (Steps[1] == 22)
                    {
                        Words[0] = captainsLog;
                        PlaceText();
                    }
                    if (Steps[1] == 23)
                    {
                        Words[1] = captainsLog;
                        PlaceText();
                    }
                    Wait4Input = false;
                }
            }
        }
        
    }
}
