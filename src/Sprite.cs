/*
 * Animates and draws one textured rectangle. Setup stores the texture, rectangle and alpha and
 * makes the current and target rectangles equal, so nothing moves until MoveIt or ZoomIt sets a
 * target and a per-step speed. Each Update then walks the current values toward the target and
 * copies them, truncated to whole pixels, into Dimensions, which Draw uses. Destination, Speed and
 * Actual each hold X, Y, Width and Height in slots 0 to 3.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace AlriVo
{
    class Sprite
    {
        public Texture2D Picture;
        public float[] Destination = new float[4];
        public float[] Speed = new float[4];
        /// <summary>
        /// Actual keeps fractional progress between Updates, since Dimensions holds only integers
        /// and would lose steps smaller than a pixel.
        /// </summary>
        public float[] Actual = new float[4];
        public int alpha;
        public Rectangle Dimensions;
        public bool Flipped;
        public void Setup(Texture2D Image, Rectangle ScreenSize, int AlphaValue)
        {
            Picture = Image;
            Dimensions = ScreenSize;
            alpha = AlphaValue;
            for (int x = 0; x <= 3; x++)
            {
                Speed[x] = 0;
            }
            Flipped = false;
            Actual[0] = Dimensions.X;
            Actual[1] = Dimensions.Y;
            Actual[2] = Dimensions.Width;
            Actual[3] = Dimensions.Height;
            Destination[0] = Dimensions.X;
            Destination[1] = Dimensions.Y;
            Destination[2] = Dimensions.Width;
            Destination[3] = Dimensions.Height;
        }
        /// <summary>
        /// Same as the first Setup, except Rotated sets Flipped, which draws the image flipped on
        /// both axes, turned by 180 degrees.
        /// </summary>
        public void Setup(Texture2D Image, Rectangle ScreenSize, int AlphaValue,Boolean Rotated)
        {
            Picture = Image;
            Dimensions = ScreenSize;
            alpha = AlphaValue;
            for (int x = 0; x <= 3; x++)
            {
                Speed[x] = 0;
            }
            Flipped = Rotated;
            Actual[0] = Dimensions.X;
            Actual[1] = Dimensions.Y;
            Actual[2] = Dimensions.Width;
            Actual[3] = Dimensions.Height;
            Destination[0] = Dimensions.X;
            Destination[1] = Dimensions.Y;
            Destination[2] = Dimensions.Width;
            Destination[3] = Dimensions.Height;
        }
        public void MoveIt(Rectangle TransformTo, int Time)
        {
            Destination[0] = TransformTo.X;
            Destination[1] = TransformTo.Y;
            Destination[2] = TransformTo.Width;
            Destination[3] = TransformTo.Height;
            // Speed is the distance per Update needed to reach the target in Time Updates,
            // measured from the current Dimensions: X from 100 to 200 in 50 gives 2 per Update.
            Speed[0] = (Destination[0] - Dimensions.X) / Time;
            Speed[1] = (Destination[1] - Dimensions.Y) / Time;
            Speed[2] = (Destination[2] - Dimensions.Width) / Time;
            Speed[3] = (Destination[3] - Dimensions.Height) / Time;
            // Only the size of each step is kept here; Update chooses the direction by comparing
            // Actual with Destination.
            for (int i = 0; i <= 3; i++)
            {
                if (Speed[i] < 0)
                {
                    Speed[i] = 0-Speed[i];
                }
            }
        }
        /// <summary>
        /// Changes only position; width and height keep their old target and speed.
        /// </summary>
        public void MoveIt(Vector2 MoveTo, int Time)
        {
            Destination[0] = MoveTo.X;
            Destination[1] = MoveTo.Y;
            Speed[0] = (Destination[0] - Dimensions.X) / Time;
            Speed[1] = (Destination[1] - Dimensions.Y) / Time;
            for (int i = 0; i <= 1; i++)
            {
                if (Speed[i] < 0)
                {
                    Speed[i] = 0 - Speed[i];
                }
            }
        }
        public void ZoomIt(Vector2 ZoomTo, int Time)
        {
            Destination[2] = ZoomTo.X;
            Destination[3] = ZoomTo.Y;
            Speed[2] = (Destination[2] - Dimensions.Width) / Time;
            Speed[3] = (Destination[3] - Dimensions.Height) / Time;
            // Only slots 2 and 3 changed, so making all four positive leaves the position speeds
            // as they were.
            for (int i = 0; i <= 3; i++)
            {
                if (Speed[i] < 0)
                {
                    Speed[i] = 0 - Speed[i];
                }
            }
        }
        public void Update()
        {
            for (int fra = 0; fra <= 3; fra++)
            {
                // A value within one step of its target snaps to it so it cannot overshoot and
                // swing back and forth: with Actual 199, target 200 and Speed 2, it becomes 200
                // and the two steps below are skipped.
                if ((Actual[fra] > Destination[fra]) && (Actual[fra] < Destination[fra] + Speed[fra]))
                {
                    Actual[fra] = Destination[fra];
                }
                if ((Actual[fra] < Destination[fra]) && (Actual[fra] > Destination[fra] - Speed[fra]))
                {
                    Actual[fra] = Destination[fra];
                }
                // Otherwise the value steps one Speed toward the target; with Speed 0 it stays
                // where it is.
                if (Actual[fra] > Destination[fra])
                {
                    Actual[fra] = Actual[fra] - Speed[fra];
                }
                if (Actual[fra] < Destination[fra])
                {
                    Actual[fra] = Actual[fra] + Speed[fra];
                }
            }
            Dimensions.X = (int)Actual[0];
            Dimensions.Y = (int)Actual[1];
            Dimensions.Width = (int)Actual[2];
            Dimensions.Height = (int)Actual[3];
        }
        public void Draw(SpriteBatch Sbatch, Rectangle AttachedTo)
        {
            if (Flipped == false)
            {
                // AttachedTo offsets the position, so Dimensions acts relative to a parent
                // rectangle; the parent's size is not used.
                Sbatch.Draw(Picture, new Rectangle(AttachedTo.X + Dimensions.X, AttachedTo.Y + Dimensions.Y, Dimensions.Width, Dimensions.Height), null, new Color(Color.White, (byte)alpha), 0f, new Vector2(0, 0), SpriteEffects.None, 0);
            }
            else
            {
                Sbatch.Draw(Picture, new Rectangle(AttachedTo.X + Dimensions.X, AttachedTo.Y + Dimensions.Y, Dimensions.Width, Dimensions.Height), null, new Color(Color.White, (byte)alpha), 0f, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
            }
        }
        public void Draw(SpriteBatch Sbatch)
        {
            if (Flipped == false)
            {
               // alpha is cast to a byte, so only values from 0 to 255 keep their meaning.
               Sbatch.Draw(Picture, Dimensions, null, new Color(Color.White, (byte)alpha), 0f, new Vector2(0, 0), SpriteEffects.None, 0);
            }
            else
            {
                Sbatch.Draw(Picture, Dimensions, null, new Color(Color.White, (byte)alpha), 0f, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
            }
        }

    }
}
