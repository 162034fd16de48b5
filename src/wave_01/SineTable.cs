/*
 * Samples a sine wave of given amplitude, period, start phase in degrees and time step into sine,
 * cosine, phase and time tables. The full constructor passes each argument through its setter,
 * some of which replace out-of-range input with defaults, then allocates four arrays of PointsNum
 * length and fills them in calcValues. The default constructor leaves an empty sine array and the
 * other arrays null. Only the sine table is exposed.
 */
using System;
using System.Linq;

namespace wave_01
{
    class SineTable
    {
        private float Amplitude; //Амплитуда
        private float PeriodTime; // Период
        private float StartPhase; //Фаза начала
        private float DeltaT; //Интервал времени
        private uint PointsNum; //Кол-во точек

        private float[] SinValues;
        private float[] CosValues;
        private float[] Phases;
        private float[] Times;
        public SineTable()
        {
            this.Amplitude = 1;
            this.PeriodTime = 1;
            this.StartPhase = 0;
            this.DeltaT = 0;
            this.PointsNum = 0;
            this.SinValues = new float[0];
            this.CosValues = null;
            this.Phases = null;
            this.Times = null;
        }
        public SineTable(float amplitude, float periodTime, float startPhase, float deltaT, uint pointsNum)
        {
            this.setAmplitude(amplitude);
            this.setPeriodTime(periodTime);
            this.setStartPhase(startPhase);
            this.setDeltaT(deltaT);
            this.setPointsNum(pointsNum);

            SinValues = new float[pointsNum];
            CosValues = new float[pointsNum];
            Phases = new float[pointsNum];
            Times = new float[pointsNum];

            // Must follow the allocations, since it writes indices 0 to PointsNum-1 of all four
            // arrays.
            this.calcValues();
        }
        private void calcValues()
        {
            for (uint i = 0; i < PointsNum; i++)
            {
                Times[i] = i * DeltaT;
                // Phase in radians is 2π·t/T plus the start phase converted from degrees; with
                // T=2, t=0.5 and StartPhase=90 it is π/2+π/2=π, giving sine about 0 and cosine
                // -Amplitude.
                Phases[i] = (float)(2 * Math.PI / PeriodTime * Times[i] + 2 * Math.PI * StartPhase / 360);
                SinValues[i] = (float)(Amplitude * Math.Sin(Phases[i]));
                CosValues[i] = (float)(Amplitude * Math.Cos(Phases[i]));
            }
        }
        private void setAmplitude(float Amplitude)
        {
            this.Amplitude = Amplitude;
        }
        public float getAmplitude()
        {
            return this.Amplitude;
        }

        private void setPeriodTime(float PeriodTime)
        {
            // A zero or negative period falls back to 1, which keeps calcValues from dividing by
            // zero.
            if (PeriodTime > 0)
                this.PeriodTime = PeriodTime;
            else
                this.PeriodTime = 1;
        }
        public float getPeriodTime()
        {
            return this.PeriodTime;
        }
        private void setStartPhase(float StartPhase)
        {
            // Out-of-range phases are reset to 0, not wrapped.
            if (StartPhase <= 360 && StartPhase >= -360)
                this.StartPhase = StartPhase;
            else
                this.StartPhase = 0;
        }
        public float getStartPhase()
        {
            return this.StartPhase;
        }
        private void setDeltaT(float deltaT)
        {
            // A non-positive step becomes 0, so every sample gets time 0 and the same value.
            if (deltaT > 0)
                this.DeltaT = deltaT;
            else
                this.DeltaT = 0;
        }
        public float getDeltaT()
        {
            return this.DeltaT;
        }
        private void setPointsNum(uint pointsNum)
        {
            this.PointsNum = pointsNum;
        }
        public float getPointsNum()
        {
            return this.PointsNum;
        }
        public float[] getSineArray()
        {
            // ToArray hands out a new array, so callers cannot change the stored table.
            return SinValues.ToArray();
        }
    }
}
