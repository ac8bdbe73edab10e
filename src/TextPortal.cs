/*
 * Word-wraps a string into lines that fit a rectangle, draws a window of those lines aligned left,
 * right or centred, and scrolls that window one line at a time. SetPortal must run first: it
 * splits the text into DisplayText, works out DisplayAmount, resets offset and sets the scroll
 * flags. WhosAPrettyPortalThen adds a background picture and alphas. It has to come after
 * SetPortal, which turns the background off and resets the text alpha. Draw shows lines offset
 * through offset plus DisplayAmount minus 1.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace AlriVo
{
    class TextPortal
    {
        public List<string> DisplayText = new List<string>(50);
        public int DisplayAmount = 0;
        public int LineHeight = 0;
        /// <summary>
        /// Slot 0 says whether scrolling back is possible, slot 1 whether scrolling forward is.
        /// </summary>
        public bool[] Scrollable = new bool[2];
        public int offset = 0;
        public SpriteFont Font;
        public Color Colour;
        public Rectangle DisplaySpace;
        public int Borderline = 0;
        public Texture2D PortalPic;
        /// <summary>
        /// 0 aligns each line left, 1 right and 2 centres it.
        /// </summary>
        public int Align = 0;
        public bool PrettyPortal = false;
        public int AlphaBG = 0;
        public int AlphaTXT = 0;
        public void SetPortal(string BaseText,Rectangle TextWhere,int LineGap,SpriteFont PrettyFont,Color TextColour,int Alignment)
        {
            DisplaySpace = TextWhere;
            LineHeight = LineGap;
            Font = PrettyFont;
            Colour = TextColour;
            Align = Alignment;
            offset = 0;
            PrettyPortal = false;
            AlphaTXT = 254;
            if (BaseText == null)
            {
                BaseText = "Don't be an idiot.";
            }
            Vector2 MeasuredString = Font.MeasureString(BaseText);
            if (DisplaySpace.Width < 10)
            {
                DisplaySpace.Width = 10;
            }
            // The height is raised to at least one line, the measured text height plus LineGap,
            // and the lines that fit are height divided by that: 100 high with 20-pixel text and a
            // gap of 5 fits 4.
            if (DisplaySpace.Height < MeasuredString.Y + LineHeight)
            {
                DisplaySpace.Height = (int)(MeasuredString.Y + LineHeight);
            }
            ///Early Checks done up to this point
            DisplayAmount = (int)(DisplaySpace.Height / (MeasuredString.Y + LineHeight));
            if (DisplayText.Count > 0)
            {
                DisplayText.Clear();
            }
            // Nextpage collects the line being built and LastStop is the index of the last space
            // or line-break marker, so while the line holds no space it is exactly the characters
            // after LastStop up to x.
            string Nextpage = null;
            int LastStop = -1;
            for (int x = 0; x <= BaseText.Length - 1; x++)
            {
                if (BaseText.Substring(x, 1) == " ")
                {
                    LastStop = x;
                    Nextpage = Nextpage + BaseText.Substring(x,1);
                }
                else if (x <= BaseText.Length - 3 && BaseText.Substring(x, 3) == "/n/")
                {
                    // The three-character marker "/n/" ends the line early, and x skips past it so
                    // none of it is printed.
                    LastStop = x + 2;
                    x += 2;
                    DisplayText.Add(Nextpage);
                    Nextpage = null;
                }
                else
                {
                    Nextpage = Nextpage + BaseText.Substring(x, 1);
                }
                if (Nextpage != null)/// It has no null string bugs to work through.
                {
                    MeasuredString = Font.MeasureString(Nextpage);
                    if (MeasuredString.X > DisplaySpace.Width)
                    {///first case, the word by itself is too long. Cut it, add it, and start new
                        // The line is one unbroken word, so it is cut a character at a time until
                        // it fits; x steps back with each removed character so they start the next
                        // line.
                        if (x - LastStop == Nextpage.Length)/// Here, we know, that means, it's the only place to cut, and anywhere we cut is just as good.
                        {
                            while (MeasuredString.X > DisplaySpace.Width)
                            {
                                Nextpage = Nextpage.Remove(Nextpage.Length - 1, 1);
                                x--;
                                MeasuredString = Font.MeasureString(Nextpage);
                            }
                            DisplayText.Add(Nextpage);
                            Nextpage = null;
                            LastStop = x;
                        }
                        else///Much Sirmpler
                        {
                            // Drops the space at LastStop and the partial word after it; setting x
                            // to LastStop makes the loop read that word again onto a new line.
                            // With "ab cd" too wide at x 4 and LastStop 2, the line becomes "ab"
                            // and reading resumes at "c".
                            Nextpage = Nextpage.Remove(Nextpage.Length - (x - LastStop) - 1, (x - LastStop) + 1);
                            DisplayText.Add(Nextpage);
                            Nextpage = null;
                            x = LastStop;
                        }
                    }
                }
            }
            // The last line is added even when null, as when the text is empty or ends in a
            // marker.
            DisplayText.Add(Nextpage);
            // Short texts shrink the window to the lines there are, keeping Draw's range inside
            // DisplayText.
            if (DisplayText.Count < DisplayAmount)
            {
                DisplayAmount = DisplayText.Count;
            }
            Scrollable[0] = false;
            if (DisplayAmount < DisplayText.Count)
            {
                Scrollable[1] = true;
            }
            else
            {
                Scrollable[1] = false;
            }
        }
        public void WhosAPrettyPortalThen(Texture2D BackGroundImage,int Bordersize)
        {
            PrettyPortal = true;
            PortalPic = BackGroundImage;
            Borderline = Bordersize;
            // 256 is above the range Draw allows and becomes 254 when drawn.
            AlphaBG = 256;
            AlphaTXT = 256;
        }
        public void WhosAPrettyPortalThen(Texture2D BackGroundImage, int Bordersize, int BGAlpha, int TextAlpha)
        {
            PrettyPortal = true;
            PortalPic = BackGroundImage;
            Borderline = Bordersize;
            AlphaBG = BGAlpha;
            AlphaTXT = TextAlpha;
        }
        public void Draw(SpriteBatch SBatch)
        {
            // Alphas are clamped to 0 through 254 and stored back before the byte cast.
            if(AlphaBG > 254)
            {
                AlphaBG = 254;
            }
            if(AlphaBG < 0)
            {
                AlphaBG = 0;
            }
            if(AlphaTXT > 254)
            {
                AlphaTXT = 254;
            }
            if(AlphaTXT < 0)
            {
                AlphaTXT = 0;
            }
            // The background covers DisplaySpace grown by Borderline on every side: a border of 5
            // around a 200 by 100 space gives 210 by 110, starting 5 pixels up and left.
            Rectangle DrawTo = DisplaySpace;
            DrawTo.X = DrawTo.X - Borderline;
            DrawTo.Y = DrawTo.Y - Borderline;
            DrawTo.Width = DrawTo.Width + Borderline * 2;
            DrawTo.Height = DrawTo.Height + Borderline * 2;
            if (PrettyPortal)
            {
                SBatch.Draw(PortalPic,DrawTo,new Color(Color.White,(byte)AlphaBG));
            }
            string TXT;
            Vector2 PreMeasure;
            Vector2 WherewillWe;
            WherewillWe = new Vector2(0, 0);
            WherewillWe.Y = DisplaySpace.Y;
            for (int ddy = offset; ddy <= offset + (DisplayAmount - 1); ddy++)
            {
                TXT = DisplayText[ddy];
                // A null line, such as one left by a line-break marker, is drawn as a space so it
                // still measures a height and moves the next line down.
                if (TXT == null)
                {
                    TXT = " ";
                }
                PreMeasure = Font.MeasureString(TXT);
                if (Align == 0)
                {
                    WherewillWe.X = DisplaySpace.X;
                }
                if (Align == 1)
                {
                    WherewillWe.X = (int)(DisplaySpace.X + DisplaySpace.Width - PreMeasure.X);
                }
                if (Align == 2)
                {
                    // Centring example: X 100, width 200 and a 50-wide line start at 175.
                    WherewillWe.X = DisplaySpace.X + DisplaySpace.Width / 2 - (int)(PreMeasure.X / 2);
                }
                SBatch.DrawString(Font, TXT, WherewillWe, new Color(Colour,(byte)AlphaTXT));
                // Each line moves down by its own measured height plus LineHeight.
                WherewillWe.Y = WherewillWe.Y + (PreMeasure.Y + LineHeight);
            }
        }
        public void Draw(SpriteBatch SBatch,Rectangle AttachTo)
        {
            if (AlphaBG > 254)
            {
                AlphaBG = 254;
            }
            if (AlphaBG < 0)
            {
                AlphaBG = 0;
            }
            if (AlphaTXT > 254)
            {
                AlphaTXT = 254;
            }
            if (AlphaTXT < 0)
            {
                AlphaTXT = 0;
            }
            Rectangle DrawTo = DisplaySpace;
            // Background and text are both placed relative to AttachTo; DrawTo is reset afterwards
            // so the text uses DisplaySpace without the border.
            if (PrettyPortal)
            {
                DrawTo.X = AttachTo.X + (DrawTo.X - Borderline);
                DrawTo.Y = AttachTo.Y + (DrawTo.Y - Borderline);
                DrawTo.Width = DrawTo.Width + Borderline * 2;
                DrawTo.Height = DrawTo.Height + Borderline * 2;
                SBatch.Draw(PortalPic, DrawTo, new Color(Color.White, (byte)AlphaBG)); 
                DrawTo = DisplaySpace;
            }
                DrawTo.X = AttachTo.X + DrawTo.X;
                DrawTo.Y = AttachTo.Y + DrawTo.Y;
            string TXT;
            Vector2 PreMeasure;
            Vector2 WherewillWe;
            WherewillWe = new Vector2(0, 0);
            WherewillWe.Y = DrawTo.Y;
            for (int ddy = offset; ddy <= offset + (DisplayAmount - 1); ddy++)
            {
                TXT = DisplayText[ddy];
                if (TXT == null)
                {
                    TXT = " ";
            }
                PreMeasure = Font.MeasureString(TXT);
                if (Align == 0)
                {
                    WherewillWe.X = DrawTo.X;
                }
                if (Align == 1)
                {
                    WherewillWe.X = (int)(DrawTo.X + DrawTo.Width - PreMeasure.X);
                }
                if (Align == 2)
                {
                    WherewillWe.X = DrawTo.X + DrawTo.Width / 2 - (int)(PreMeasure.X / 2);
                }
                SBatch.DrawString(Font, TXT, WherewillWe, new Color(Colour, (byte)AlphaTXT));
                WherewillWe.Y = WherewillWe.Y + (PreMeasure.Y + LineHeight);
            }
        }
        public void Scroll(bool Forwards)
        {
            // Offset changes by one only in a direction its flag allows, and both flags are then
            // recomputed. With 6 lines and 4 shown, two forward scrolls reach offset 2, where 6 is
            // no longer above 2 plus 4, so forward scrolling stops.
            if (Forwards && Scrollable[1])
            {
                offset++;
            }
            if (!Forwards && Scrollable[0])
            {
                offset--;
            }
            if (offset == 0)
            {
                Scrollable[0] = false;
            }
            else
            {
                Scrollable[0] = true;
            }
            if(DisplayText.Count > offset + DisplayAmount)
            {
                Scrollable[1] = true;
            }
            else
            {
                Scrollable[1] = false;
            }
        }
    }
}
