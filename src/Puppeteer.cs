using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace AlriVo
{
    /// <summary>
    /// The pad that holds control. Each button is bool[2]: [0] fires this frame, [1] is held.
    /// MENU fires on a new direction or a menu repeat; MenuPadDir is that direction on a numeric keypad (8 up, 2 down, 4 left, 6 right, 5 none).
    /// On a PC the keyboard stands in for the pad: arrows, Enter/Space = A (and Start), Escape/Backspace = B, X, Y, PageUp = LB, PageDown = RB.
    /// </summary>
    class Puppeteer
    {
        public bool[] A = new bool[2], B = new bool[2], X = new bool[2], Y = new bool[2], LB = new bool[2], RB = new bool[2], MENU = new bool[2];
        public int MenuPadDir = 5;
        public bool Receptive;
        public PlayerIndex ControlPort = PlayerIndex.One;
        public float LXDZ, LYDZ, RXDZ, RYDZ;

        bool[] ButtonOn = new bool[6], OnPress = new bool[6], Held = new bool[6], Blocked = new bool[6];
        bool[] MenuOn = new bool[5];
        bool MenuRepeat;
        int FirstDelay, NextDelay, RepeatTimer, LastDir = 5;
        float[] Motor = new float[2], MotorTo = new float[2], MotorStep = new float[2];
        int[] MotorTime = new int[2];

        bool[][] Flags()
        {
            return new bool[][] { A, B, X, Y, LB, RB };
        }

        public void Update()
        {
            GamePadState[] Pads = new GamePadState[4];
            for (int i = 0; i <= 3; i++)
                Pads[i] = GamePad.GetState((PlayerIndex)i);
            Update(Pads, Keyboard.GetState());
        }

        public void Update(GamePadState[] Pads, KeyboardState Board)
        {
            bool KeyA = Board.IsKeyDown(Keys.Enter) || Board.IsKeyDown(Keys.Space);
            if (Receptive)
            {
                for (int i = 3; i >= 0; i--)
                {
                    if (Pads[i].IsButtonDown(Buttons.A) || Pads[i].IsButtonDown(Buttons.Start))
                    {
                        ControlPort = (PlayerIndex)i;
                        Receptive = false;
                    }
                }
                if (KeyA && Receptive)
                {
                    ControlPort = PlayerIndex.One;
                    Receptive = false;
                }
            }
            GamePadState Pad = Pads[(int)ControlPort];
            bool[] Now = {
                Pad.IsButtonDown(Buttons.A) || KeyA,
                Pad.IsButtonDown(Buttons.B) || Board.IsKeyDown(Keys.Escape) || Board.IsKeyDown(Keys.Back),
                Pad.IsButtonDown(Buttons.X) || Board.IsKeyDown(Keys.X),
                Pad.IsButtonDown(Buttons.Y) || Board.IsKeyDown(Keys.Y),
                Pad.IsButtonDown(Buttons.LeftShoulder) || Board.IsKeyDown(Keys.PageUp),
                Pad.IsButtonDown(Buttons.RightShoulder) || Board.IsKeyDown(Keys.PageDown) };
            bool[][] Flag = Flags();
            for (int i = 0; i <= 5; i++)
            {
                if (!Now[i])
                    Blocked[i] = false;
                bool Live = ButtonOn[i] && Now[i] && !Blocked[i] && !Receptive;
                Flag[i][0] = Live && (!Held[i] || !OnPress[i]);
                Flag[i][1] = Live;
                Held[i] = Now[i];
            }

            int DirX = 0, DirY = 0;
            if (Pad.DPad.Left == ButtonState.Pressed || Board.IsKeyDown(Keys.Left) || Pad.ThumbSticks.Left.X < -LXDZ || Pad.ThumbSticks.Right.X < -RXDZ)
                DirX = -1;
            if (Pad.DPad.Right == ButtonState.Pressed || Board.IsKeyDown(Keys.Right) || Pad.ThumbSticks.Left.X > LXDZ || Pad.ThumbSticks.Right.X > RXDZ)
                DirX = 1;
            if (Pad.DPad.Down == ButtonState.Pressed || Board.IsKeyDown(Keys.Down) || Pad.ThumbSticks.Left.Y < -LYDZ || Pad.ThumbSticks.Right.Y < -RYDZ)
                DirY = -1;
            if (Pad.DPad.Up == ButtonState.Pressed || Board.IsKeyDown(Keys.Up) || Pad.ThumbSticks.Left.Y > LYDZ || Pad.ThumbSticks.Right.Y > RYDZ)
                DirY = 1;
            if ((DirY > 0 && !MenuOn[0]) || (DirY < 0 && !MenuOn[1]))
                DirY = 0;
            if ((DirX < 0 && !MenuOn[2]) || (DirX > 0 && !MenuOn[3]) || (DirY != 0 && !MenuOn[4]))
                DirX = 0;
            int Dir = 5 + DirX + 3 * DirY;
            MENU[1] = Dir != 5 && !Receptive;
            MENU[0] = false;
            if (MENU[1] && Dir != LastDir)
            {
                MENU[0] = true;
                RepeatTimer = FirstDelay;
            }
            else if (MENU[1] && MenuRepeat && --RepeatTimer <= 0)
            {
                MENU[0] = true;
                RepeatTimer = NextDelay;
            }
            LastDir = Dir;
            MenuPadDir = Dir;

            for (int m = 0; m <= 1; m++)
            {
                if (MotorTime[m] > 0)
                {
                    if (--MotorTime[m] == 0)
                        Motor[m] = MotorTo[m];
                }
                else if (MotorStep[m] <= 0 || Math.Abs(Motor[m] - MotorTo[m]) <= MotorStep[m])
                    Motor[m] = MotorTo[m];
                else
                    Motor[m] += Motor[m] < MotorTo[m] ? MotorStep[m] : -MotorStep[m];
            }
            GamePad.SetVibration(ControlPort, Motor[0], Motor[1]);
        }

        /// <summary>Waits for A or Start on any of the four pads and takes that pad as ControlPort.</summary>
        public void MakeReceptive()
        {
            Receptive = true;
            Reset();
        }

        /// <summary>Clears every flag; a button still held does not fire again until it is released.</summary>
        public void Reset()
        {
            bool[][] Flag = Flags();
            for (int i = 0; i <= 5; i++)
            {
                Flag[i][0] = false;
                Flag[i][1] = false;
                Blocked[i] = Held[i];
            }
            MENU[0] = false;
            MENU[1] = false;
            RepeatTimer = FirstDelay;
        }

        /// <summary>Turns every button and menu direction off until SetButton and SetMenus turn them on again.</summary>
        public void ReleaseControl(bool StopRumble)
        {
            for (int i = 0; i <= 5; i++)
                ButtonOn[i] = false;
            for (int i = 0; i <= 4; i++)
                MenuOn[i] = false;
            MenuRepeat = false;
            Reset();
            if (StopRumble)
            {
                SetRumble(false, 0, 0, 0);
                SetRumble(true, 0, 0, 0);
            }
        }

        /// <summary>Button 0 A, 1 B, 2 X, 3 Y, 4 LB, 5 RB; OnlyOnPress fires [0] once a press instead of every frame held.</summary>
        public void SetButton(bool On, int Button, bool OnlyOnPress)
        {
            ButtonOn[Button] = On;
            OnPress[Button] = OnlyOnPress;
        }

        public void SetMenus(bool Up, bool Down, bool Left, bool Right, bool Diagonals)
        {
            MenuOn = new bool[] { Up, Down, Left, Right, Diagonals };
        }

        /// <summary>A held direction fires again after FirstDelay frames, then every NextDelay frames.</summary>
        public void SetMenuRepeat(bool On, int FirstDelay, int NextDelay)
        {
            MenuRepeat = On;
            this.FirstDelay = FirstDelay;
            this.NextDelay = NextDelay;
        }

        /// <summary>Motor false is the left (heavy) one, true the right; Power falls to To by Step each frame.</summary>
        public void SetRumble(bool RightMotor, float Power, float To, float Step)
        {
            int m = RightMotor ? 1 : 0;
            Motor[m] = Power;
            MotorTo[m] = To;
            MotorStep[m] = Step;
            MotorTime[m] = 0;
        }

        /// <summary>Holds Power for Frames frames, then To.</summary>
        public void TimedRumble(bool RightMotor, float Power, float To, int Frames)
        {
            SetRumble(RightMotor, Power, To, 0);
            MotorTime[RightMotor ? 1 : 0] = Frames;
        }
    }
}
