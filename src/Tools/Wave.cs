/*
 * Models a sine wave and records a plotted point each time it is recalculated. Each setter for
 * amplitude, period, time or start phase stores its input, adjusted where needed, and then calls
 * calcValues. calcValues recomputes the phase and value and appends a point to Points, placed
 * according to Direction and Offset. Changing the offset or direction recomputes nothing and only
 * shapes later points. getPoints returns the accumulated trace, and reset clears it and restarts
 * at time zero.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tools
{
    class Wave
    {
        /// <summary>
        /// Direction codes; setDirection accepts only 1 to 4, which are exactly these four.
        /// </summary>
        public const int Right = 1;
        public const int Left = 2;
        public const int Up = 3;
        public const int Down = 4;

        #region private variables

        float Amplitude;
        float PeriodTime;
        float ActualTime;
        float StartPhase;
        float ActualPhase;
        float Value;
        int Direction;
        PointF Offset;

        List<PointF> Points;
        #endregion

        /// <summary>
        /// Fields are assigned directly without calling calcValues, so Points starts empty.
        /// </summary>
        public Wave()
        {
            Amplitude = 1;
            PeriodTime = 1;
            ActualTime = 0;
            StartPhase = 0;
            ActualPhase = 0;
            Value = 0;
            Direction = Right;
            Offset = new PointF(0,0);
            Points = new List<PointF>();
        }

        /// <summary>
        /// Direction is still 0 while these setters run, so calcValues matches no case and adds
        /// nothing while Points is still null. Points must exist before any call that can add a
        /// point, so the direction is set to Right only after it.
        /// </summary>
        public Wave(float Amplitude, float PeriodTime, float ActualTime, float StartPhase)
        {
            setAmplitude(Amplitude);
            setPeriodTime(PeriodTime);
            setActualTime(ActualTime);
            setStartPhase(StartPhase);
            Offset = new PointF(0, 0);
            Points = new List<PointF>();
            Direction = Right;
        }

        /// <summary>
        /// Converts time to radians through the period and adds the start phase, converted from
        /// degrees. Example: Amplitude 2, PeriodTime 4, ActualTime 1 and StartPhase 0 give phase
        /// π/2 and Value 2. With Direction Right and Offset (0,0), the point added is (1, -2).
        /// </summary>
        void calcValues()
        {
            ActualPhase = (float)(2 * Math.PI * ActualTime / PeriodTime + 2 * Math.PI * StartPhase / 360);
            Value = (float)(Amplitude * Math.Sin(ActualPhase));
            // Time runs along the axis named by Direction. Value is subtracted on the other axis,
            // so a positive value moves toward smaller coordinates.
            switch(Direction)
            {
                case Right:
                    Points.Add(new PointF(Offset.X + ActualTime,Offset.Y - Value));
                break;
                case Left:
                    Points.Add(new PointF(Offset.X - ActualTime, Offset.Y - Value));
                    break;
                case Up:
                    Points.Add(new PointF(Offset.X - Value, Offset.Y - ActualTime));
                    break;
                case Down:
                    Points.Add(new PointF(Offset.X - Value, Offset.Y + ActualTime));
                    break;
            }
        }

        /// <summary>
        /// Every setter call appends a point, even when the value is unchanged.
        /// </summary>
        public void setAmplitude(float Amplitude)
        {
            this.Amplitude = Amplitude;
            calcValues();
        }

        public float getAmplitude()
        {
            return Amplitude;
        }

        public void setPeriodTime(float PeriodTime)
        {
            // A zero period would divide by zero in the phase, so it and any negative period fall
            // back to 1.
            if (PeriodTime > 0)
                this.PeriodTime = PeriodTime;
            else
                this.PeriodTime = 1;
            calcValues();
        }

        public float getPeriodTime()
        {
            return PeriodTime;
        }

        public void setActualTime(float ActualTime)
        {
            if (ActualTime >= 0)
                this.ActualTime = ActualTime;
            else
                this.ActualTime = 0;
            calcValues();
        }

        public float getActualTime()
        {
            return ActualTime;
        }

        public void setStartPhase(float StartPhase)
        {
            // Values outside ±360 degrees reset to 0 rather than being clamped.
            if (StartPhase <= 360 && StartPhase >= -360)
                this.StartPhase = StartPhase;
            else
                this.StartPhase = 0;
            calcValues();
        }

        public float getStartPhase()
        {
            return StartPhase;
        }


        /// <summary>
        /// Affects only points added afterwards; nothing is recomputed here.
        /// </summary>
        public void setOffset(PointF offset)
        {
            this.Offset = offset;
        }

        public PointF getOffset()
        {
            return this.Offset;
        }

        public float getActualPhase()
        {
            return ActualPhase;
        }

        public float getValue()
        {
            return Value;
        }

        public PointF[] getPoints()
        {
            return Points.ToArray();
        }

        /// <summary>
        /// After clearing, calcValues leaves exactly one point, the one at time zero.
        /// </summary>
        public void reset()
        {
            ActualTime = 0;
            Points.Clear();
            calcValues();
        }
        /// <summary>
        /// Codes outside 1 to 4 are ignored, keeping the previous direction.
        /// </summary>
        public void setDirection(int direction)
        {
            if (direction > 0 && direction < 5)
                this.Direction = direction;
        }
    }
}
