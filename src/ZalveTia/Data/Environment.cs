/*
 * Holds process-wide settings: an application name and the band that GSOToolkit.IsZero(double)
 * uses to treat a value as zero. The static constructor sets the band to -1E-10 through 1E-10 and
 * also stores those numbers in two readonly defaults, which keep the starting values after the
 * mutable bounds are changed.
 */
using ZalveTia.Data;
using System;

namespace ZalveTia.Data
{
    public static class Environment
    {
        private static string m_strAppName;

        public static string AppName
        {
            get { return Environment.m_strAppName;}
            set { Environment.m_strAppName = value; }        
        }

        static Environment()
        {
            m_maxEqualZeroPrecision = 1E-10;
            m_minEqualZeroPrecision = -1E-10;
            DefaultMaxEqualZeroPrecision = 1E-10;
            DefaultMinEqualZeroPrecision = -1E-10;
        }

        private static double m_minEqualZeroPrecision;

        private static double m_maxEqualZeroPrecision;

        public static readonly double DefaultMaxEqualZeroPrecision;

        public static readonly double DefaultMinEqualZeroPrecision;

        /// <summary>
        /// No check keeps this at or above MinEqualZeroPrecision; if it is set below the minimum,
        /// IsZero(double) returns false for every value.
        /// </summary>
        public static double MaxEqualZeroPrecision
        {
            get
            {
                return m_maxEqualZeroPrecision;
            }
            set
            {
                m_maxEqualZeroPrecision = value;
            }
        }

        public static double MinEqualZeroPrecision
        {
            get
            {
                return m_minEqualZeroPrecision;
            }
            set
            {
                m_minEqualZeroPrecision = value;
            }
        }

        public static ZalveTia.Data.EnumEngineType[] CurrentLoadedEngine
        {
            get
            {
                return null;
            }
        }
    }
}
