// Stands in for the maker's sizing engine, the ActiveX control AxMNSSEL.AxMNSS (not available here). No COM here: a
// plain Control that converts units, looks up fluid properties, ratings, actuators and messages in its tables of the
// product library MNSS.mdb (stubs/data/mnss-sizing.sql) and sizes a valve by the common IEC 60534-2-1 equations.
// Inside, pressures are psi (psia), temperatures deg F, flows lb/h, densities lb/ft3, lengths in, velocities ft/s.
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using MNSSEL;

namespace AxMNSSEL
{
    public class AxMNSS : Control
    {
        // Units by kind and text: P pressure (psi), Q liquid volume flow (ft3/h), S gas flow at 60 deg F and 14.696 psia
        // (scfh), W mass flow (lb/h), V velocity (ft/s), L length (in). A pressure text ending in "a" is absolute,
        // in "g" or neither gauge: "psi g", "psia", "bar a", "kPa".
        private static readonly Dictionary<string, double> m_Units = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
        {
            { "Ppsi", 1 }, { "Pbar", 14.5038 }, { "PkPa", 0.145038 }, { "PMPa", 145.038 }, { "Pkg/cm2", 14.2233 },
            { "Qgpm", 8.020833 }, { "QUSGPM", 8.020833 }, { "Qm3/h", 35.3147 }, { "Ql/min", 2.11888 }, { "Ql/s", 127.133 },
            { "Sscfh", 1 }, { "Sscfm", 60 }, { "SNm3/h", 37.326 }, { "SSm3/h", 35.383 }, { "SMMSCFD", 41666.7 },
            { "Wlb/h", 1 }, { "Wkg/h", 2.20462 }, { "Wt/h", 2204.62 },
            { "Vft/s", 1 }, { "Vm/s", 3.28084 }, { "Lin", 1 }, { "Lmm", 1 / 25.4 }
        };
        private const double ATM = 14.696, R = 10.7316, AIR_MW = 28.96, N6 = 63.3;

        private GSCtrl.QSRC m_QSRC;

        private static double Unit(string sKind, string sUnit)
        {
            double f;
            return m_Units.TryGetValue(sKind + (sUnit ?? "").Trim(), out f) ? f : 0;
        }

        // psi per unit of a pressure text (1 when unknown) and whether the text is absolute.
        private static double PressureUnit(string sUnit, out bool bAbs)
        {
            sUnit = (sUnit ?? "").Trim();
            double f = Unit("P", sUnit);
            bAbs = false;
            if (f == 0 && sUnit.Length > 1)
            {
                bAbs = char.ToLower(sUnit[sUnit.Length - 1]) == 'a';
                f = Unit("P", sUnit.Substring(0, sUnit.Length - 1));
            }
            return f == 0 ? 1 : f;
        }

        private static double ToPsia(double dValue, string sUnit)
        {
            bool bAbs;
            return dValue * PressureUnit(sUnit, out bAbs) + (bAbs ? 0 : ATM);
        }

        public double convertPressure(double dValue, string sFromUnit, string sToUnit)
        {
            bool bAbs;
            double f = PressureUnit(sToUnit, out bAbs);
            return (ToPsia(dValue, sFromUnit) - (bAbs ? 0 : ATM)) / f;
        }

        public double ConvertPressureToPSIG(double dValue, string sUnit)
        {
            return ToPsia(dValue, sUnit) - ATM;
        }

        public double convertPressureToBarG(double dValue, string sUnit)
        {
            return convertPressure(dValue, sUnit, "bar g");
        }

        public string getAbsPressureUM(string sUnit)
        {
            return GaugeOrAbs(sUnit, true);
        }

        public string showGagePressureUM(string sUnit)
        {
            return GaugeOrAbs(sUnit, false);
        }

        // The gauge or absolute text of a pressure unit: "psi g" <-> "psi a", "barg" <-> "bara", "kPa" -> "kPa a".
        private static string GaugeOrAbs(string sUnit, bool bWantAbs)
        {
            bool bAbs;
            PressureUnit(sUnit, out bAbs);
            sUnit = (sUnit ?? "").Trim();
            if (bAbs == bWantAbs || sUnit.Length < 2)
                return sUnit;
            if (Unit("P", sUnit) > 0)
                return sUnit + " a";
            return sUnit.Substring(0, sUnit.Length - 1) + (bWantAbs ? "a" : "g");
        }

        // Temperature texts end in F, C, K or R ("deg F", "°C", "K"); any other counts as deg F.
        public double ConvertTemperatureToDegF(double dValue, string sUnit)
        {
            switch (TemperatureLetter(sUnit))
            {
                case 'C': return dValue * 1.8 + 32;
                case 'K': return dValue * 1.8 - 459.67;
                case 'R': return dValue - 459.67;
                default: return dValue;
            }
        }

        private static double FromDegF(double dValue, string sUnit)
        {
            switch (TemperatureLetter(sUnit))
            {
                case 'C': return (dValue - 32) / 1.8;
                case 'K': return (dValue + 459.67) / 1.8;
                case 'R': return dValue + 459.67;
                default: return dValue;
            }
        }

        private static char TemperatureLetter(string sUnit)
        {
            sUnit = (sUnit ?? "").Trim();
            return sUnit.Length == 0 ? 'F' : char.ToUpper(sUnit[sUnit.Length - 1]);
        }

        public double convertVelocity(double dValue, string sFromUnit, string sToUnit)
        {
            return dValue * Factor("V", sFromUnit) / Factor("V", sToUnit);
        }

        private static double Factor(string sKind, string sUnit)
        {
            double f = Unit(sKind, sUnit);
            return f == 0 ? 1 : f;
        }

        // Four significant digits, at most 15 decimals.
        public double TrimDecimalPlaces(double dValue)
        {
            if (dValue == 0 || double.IsNaN(dValue) || double.IsInfinity(dValue))
                return dValue;
            int iDigits = 3 - (int)Math.Floor(Math.Log10(Math.Abs(dValue)));
            return Math.Round(dValue, Math.Max(0, Math.Min(iDigits, 15)));
        }

        // The largest of the values that are not zero; 0 when all are zero.
        public double MaxNonZero(ref object[] values)
        {
            double dMax = 0;
            foreach (object o in values)
            {
                double d = Convert.ToDouble(o);
                if (d != 0 && (dMax == 0 || d > dMax))
                    dMax = d;
            }
            return dMax;
        }

        // Rows of a query on the product library, opened the way QSRC.ConnectToMNSS does it (registry DataPath).
        private List<object[]> Rows(string strSQL, params object[] args)
        {
            if (m_QSRC == null)
                m_QSRC = new GSCtrl.QSRC(new System.ComponentModel.Container());
            m_QSRC.ConnectToMNSS();
            OleDbCommand cmd = new OleDbCommand(strSQL, m_QSRC.m_mnssconn);
            foreach (object a in args)
                cmd.Parameters.AddWithValue("?", a);
            List<object[]> rows = new List<object[]>();
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                object[] r = new object[dr.FieldCount];
                for (int i = 0; i < r.Length; i++)
                    r[i] = dr.GetValue(i);
                rows.Add(r);
            }
            dr.Close();
            return rows;
        }

        private object[] Row(string strSQL, params object[] args)
        {
            List<object[]> rows = Rows(strSQL, args);
            return rows.Count > 0 ? rows[0] : null;
        }

        // Saturation data of a fluid {temperature deg F, vapour pressure psia, Gf, viscosity cP, cp Btu/lb F,
        // latent heat Btu/lb, MW} at a temperature (iKey 0) or vapour pressure (iKey 1), between the table rows
        // (vapour pressure on its logarithm), the end row beyond them; null for a fluid without rows.
        private double[] Saturation(string sFluid, int iKey, double dKey)
        {
            double[] a = null, b = null;
            foreach (object[] r in Rows("SELECT s.TEMP_F, s.PV_PSIA, s.GF, s.VISC_CP, f.CP, f.HFG, f.MW FROM SZ_FLUID f, SZ_FLUID_SAT s " +
                "WHERE s.FLUID_NAME = f.SAT_FLUID AND f.FLUID_NAME = ? ORDER BY s.TEMP_F", sFluid ?? ""))
            {
                a = b;
                b = Array.ConvertAll(r, Convert.ToDouble);
                if (b[iKey] >= dKey)
                    break;
            }
            if (a == null || b[iKey] < dKey)
                return b;
            Func<double[], double> key = v => iKey == 1 ? Math.Log(v[1]) : v[0];
            double w = ((iKey == 1 ? Math.Log(dKey) : dKey) - key(a)) / (key(b) - key(a));
            double[] s = new double[b.Length];
            for (int i = 0; i < s.Length; i++)
                s[i] = a[i] + w * (b[i] - a[i]);
            s[1] = Math.Exp(Math.Log(a[1]) + w * (Math.Log(b[1]) - Math.Log(a[1])));
            return s;
        }

        // Vapour pressure, critical pressure (absolute unit of the pressure unit), Gf, viscosity (cP) and the liquid
        // critical pressure ratio factor FF (as s_dFb) of a standard liquid at its inlet temperature.
        public void getLiquidProperties(ref liquidProperty lp)
        {
            object[] f = Row("SELECT PC_PSIA FROM SZ_FLUID WHERE FLUID_NAME = ?", lp.s_sFluidName ?? "");
            double[] s = Saturation(lp.s_sFluidName, 0, ConvertTemperatureToDegF(lp.s_dInletTemperature, lp.s_sTemperatureUM));
            if (f == null || s == null)
                return;
            double dPc = Convert.ToDouble(f[0]);
            string sAbs = getAbsPressureUM(lp.s_sPressureUM);
            lp.s_dPv = convertPressure(s[1], "psi a", sAbs);
            lp.s_dPc = convertPressure(dPc, "psi a", sAbs);
            lp.s_dGf = s[2];
            lp.s_dViscosity = s[3];
            lp.s_dFb = 0.96 - 0.28 * Math.Sqrt(s[1] / dPc);
        }

        // Z (generalized virial correlation), MW, k, critical pressure
        // and temperature of a standard gas at its inlet pressure and temperature (not below saturation).
        public void getGasProperties(ref gasProperty gp)
        {
            object[] f = Row("SELECT MW, K, PC_PSIA, TC_F, OMEGA FROM SZ_FLUID WHERE FLUID_NAME = ?", gp.s_sFluidName ?? "");
            if (f == null)
                return;
            double[] v = Array.ConvertAll(f, Convert.ToDouble);
            double dP = ToPsia(gp.s_dInletPressure, gp.s_sPressureUM), dT = ConvertTemperatureToDegF(gp.s_dInletTemperature, gp.s_sTemperatureUM);
            double[] s = Saturation(gp.s_sFluidName, 1, dP);
            if (s != null && s[0] > dT)
                dT = s[0];
            double dTr = (dT + 459.67) / (v[3] + 459.67);
            gp.s_dZ = 1 + (0.083 - 0.422 / Math.Pow(dTr, 1.6) + v[4] * (0.139 - 0.172 / Math.Pow(dTr, 4.2))) * dP / v[2] / dTr;
            gp.s_dMW = v[0];
            gp.s_dK = v[1];
            gp.s_dPc = convertPressure(v[2], "psi a", getAbsPressureUM(gp.s_sPressureUM));
            gp.s_dTc = FromDegF(v[3], gp.s_sTemperatureUM);
        }

        // Mass flow (lb/h) of a flow in its unit; a unit not known counts as gpm (liquid), scfh (gas) or lb/h.
        private static double MassFlow(double dFlow, string sUnit, int iFluidType, double dLiquidDensity, double dMW)
        {
            double q = Unit("Q", sUnit), s = Unit("S", sUnit), w = Unit("W", sUnit);
            if (q + s + w == 0)
            {
                if (iFluidType == 1)
                    q = 8.020833;
                else if (iFluidType == 2)
                    s = 1;
                else
                    w = 1;
            }
            return dFlow * (q * dLiquidDensity + s * dMW / (R * 519.67 / ATM) + w);
        }

        private object[] ValveSize(int iSizeID)
        {
            return Row("SELECT SIZE_IN, SEAT_IN, TRAVEL_IN FROM SZ_VALVE_SIZE WHERE VALVE_SIZE_ID = ?", iSizeID);
        }

        private double SizeIn(int iSizeID)
        {
            object[] r = ValveSize(iSizeID);
            return r == null ? 0 : Convert.ToDouble(r[0]);
        }

        // Velocity (ft/s) of a flow (ft3/s) through a bore (in); 0 when the bore is not known.
        private static double Velocity(double dFlow, double dBore)
        {
            return dBore > 0 ? dFlow / (Math.PI / 4 * Math.Pow(dBore / 12, 2)) : 0;
        }

        /// <summary>
        /// Required Cv of one service case (IEC 60534-2-1: liquid with choked flow, gas and steam with the expansion
        /// factor, two-phase as a liquid of the combined density), piping geometry factor from the valve size and
        /// the inlet pipe, percent travel against the rated Cv on the trim's inherent characteristic, velocities,
        /// flow-state flag and message number (0, or 4001 bad input, 4014 MW above 30.06, 4020 flashing, 5140
        /// valve outlet velocity over the limit, 5250 required Cv above the rated Cv).
        /// </summary>
        public void sizingCalculations(ref valveCalculationData d)
        {
            inputData n = d.inputDat;
            outputData o = new outputData();
            int t = d.generalDat.s_lFluidType;
            string sP = d.UOM.s_sPressureUM, sAbs = getAbsPressureUM(sP);
            bool bAbs;
            double P1 = ToPsia(n.s_dP1, sP);
            double dP = n.s_dDP > 0 ? n.s_dDP * PressureUnit(sP, out bAbs) : P1 - ToPsia(n.s_dP2, sP), P2 = P1 - dP;
            double T = ConvertTemperatureToDegF(n.s_dT1, d.UOM.s_sTemperatureUM), Pv = n.s_dPv > 0 ? ToPsia(n.s_dPv, sAbs) : 0, Pc = n.s_dPc > 0 ? ToPsia(n.s_dPc, sAbs) : 0;
            double M = n.s_dMW > 0 ? n.s_dMW : AIR_MW, Z = n.s_dZ > 0 ? n.s_dZ : 1, k = n.s_dK > 0 ? n.s_dK : 1.4;
            double rhoL = 62.37 * (n.s_dGf > 0 ? n.s_dGf : 1);
            if (t == 4 && n.s_dGg > 0)
            {
                M = n.s_dGg * AIR_MW;
                Z = 1;
            }
            double W = MassFlow(t == 4 ? n.s_dFlowWTotal : n.s_dFlowRate, d.UOM.s_sFlowUM, t, rhoL, M);
            if (P1 <= 0 || dP <= 0 || P2 <= 0 || W <= 0)
            {
                o.s_lMessageNumber = 4001;
                d.outputDat = o;
                return;
            }
            double[] s1 = t == 3 ? Saturation(d.generalDat.s_sFluidName, 1, P1) : null, s2 = t == 1 ? Saturation(d.generalDat.s_sFluidName, 1, P2) : null;
            if (t == 3 && s1 != null && s1[0] > T)
                T = s1[0];
            double TR = T + 459.67, wg = t == 4 ? MassFlow(n.s_dFlowWGas, d.UOM.s_sFlowUM, t, rhoL, M) / W : 0;
            Func<double, double> rhoG = p => p * M / (Z * R * TR);
            double xf = t == 1 && P2 <= Pv && s2 != null ? Math.Max(0, Math.Min(1, s2[4] * (T - s2[0]) / s2[5])) : 0;
            double rho1 = t == 1 ? rhoL : t == 4 ? 1 / (wg / rhoG(P1) + (1 - wg) / rhoL) : rhoG(P1);
            double rho2 = t == 1 ? (xf > 0 ? 1 / (xf * R * (s2[0] + 459.67) / (P2 * s2[6]) + (1 - xf) / rhoL) : rhoL)
                : t == 4 ? 1 / (wg / rhoG(P2) + (1 - wg) / rhoL) : rhoG(P2);

            // Trim: characteristic, FL and xT; the preliminary FL without one.
            object[] tr = Row("SELECT CHARACTERISTIC, FL, XT FROM SZ_TRIM WHERE TRIM_TYPE_ID = ?", d.valveDat.s_lTrimTypeID);
            double FL = tr != null ? Convert.ToDouble(tr[1]) : d.generalDat.s_dPrelimFL > 0 ? d.generalDat.s_dPrelimFL : 0.9;
            double xT = tr != null ? Convert.ToDouble(tr[2]) : 0.7;
            double lf = Factor("L", d.UOM.s_sLengthUM), vf = Factor("V", d.UOM.s_sVelocityUM);
            double dv = SizeIn(d.valveDat.s_lValveDiaID);
            double Din = (d.pipingDat.s_dInletPipeOD - 2 * d.pipingDat.s_dInletPipeWallThickness) * lf;
            double Dout = (d.pipingDat.s_dOutletPipeOD - 2 * d.pipingDat.s_dOutletPipeWallThickness) * lf;
            double FF = Pc > 0 ? 0.96 - 0.28 * Math.Sqrt(Pv / Pc) : 0.96, Fk = k / 1.4, x = dP / P1;
            double C = 0, Fp = 1, FLP = FL, xTP = xT, e = 0, dPL = 0;
            for (int i = 0; i < 6; i++)
            {
                if (C > 0 && dv > 0 && Din > dv)
                {
                    // Reducers between the valve and the inlet pipe (same pipe assumed at the outlet).
                    double b = 1 - dv * dv / (Din * Din), K1 = 0.5 * b * b + 1 - Math.Pow(dv / Din, 4), c2 = Math.Pow(C / (dv * dv), 2);
                    Fp = 1 / Math.Sqrt(1 + 1.5 * b * b / 890 * c2);
                    FLP = FL / Math.Sqrt(1 + FL * FL / 890 * K1 * c2);
                    xTP = xT / (Fp * Fp) / (1 + xT * K1 / 1000 * c2);
                }
                dPL = Math.Pow(FLP / Fp, 2) * (P1 - FF * Pv);
                double xs = Math.Min(x, Fk * xTP);
                e = t == 1 ? Math.Min(dP, dPL) : t == 4 ? Math.Min(dP, Math.Min(dPL, Fk * xTP * P1))
                    : P1 * xs * Math.Pow(1 - xs / (3 * Fk * xTP), 2);
                C = W / (N6 * Fp * Math.Sqrt(e * rho1));
            }
            o.s_dRequiredCv = C;
            o.s_dFL = FL;
            o.s_dFLc = FLP / Fp;
            o.s_dFp = Fp;
            o.s_dFlashing = 100 * xf;

            double Qi = W / rho1 / 3600, Qo = W / rho2 / 3600;
            o.s_dInletPipeVelocity = Velocity(xf > 0 ? Qo : Qi, xf > 0 ? Dout : Din) / vf;
            o.s_dValveInletVelocity = Velocity(Qi, SizeIn(d.valveDat.s_lValveInletDiaID)) / vf;
            o.s_dValveOutletVelocity = Velocity(Qo, SizeIn(d.valveDat.s_lValveOutletDiaID)) / vf;
            if (t == 1)
            {
                o.s_dSigmaService = (P1 - Pv) / dP;
                o.s_dSigmaValve = 1 / (0.7 * FL * FL);
                o.s_dValveSeatVelocity = Math.Sqrt(2 * 32.174 * 144 * e / rho1) * 0.3048;
                // The bore that carries the flow at the velocity limit, without one at 33 ft/s (the grids' row 9 label).
                double Vmax = d.generalDat.s_dMaxLiquidVelocity > 0 ? d.generalDat.s_dMaxLiquidVelocity * vf : 33;
                o.s_dMaxVelocityDiameter = 12 * Math.Sqrt(4 * Qi / (Math.PI * Vmax)) / lf;
                o.s_lFlowStateFlag = (int)(P2 <= Pv ? eFlowStates2.CONST_CHOKED_FLASHING : dP >= dPL ? eFlowStates2.CONST_CAVITATING
                    : o.s_dSigmaService < o.s_dSigmaValve ? eFlowStates2.CONST_INCIPIENT : eFlowStates2.CONST_TURBULENT);
                if (o.s_lFlowStateFlag == (int)eFlowStates2.CONST_TURBULENT && n.s_dViscosity > 0)
                {
                    // Valve Reynolds number (gpm, cSt, in).
                    double Rev = 17300 * Qi * 448.83 / (n.s_dViscosity / (rhoL / 62.37) * Math.Sqrt(C * FL))
                        * Math.Pow(dv > 0 ? FL * FL * C * C / (890 * Math.Pow(dv, 4)) + 1 : 1, 0.25);
                    if (Rev < 10000)
                        o.s_lFlowStateFlag = (int)(Rev < 10 ? eFlowStates2.CONST_LAMINAR : eFlowStates2.CONST_TRANSITIONAL);
                }
            }
            else
            {
                o.s_lFlowStateFlag = (int)(x >= Fk * xTP ? eFlowStates2.CONST_CRITICAL : eFlowStates2.CONST_SUBCRITICAL);
                if (t != 4)
                {
                    double c = 223 * Math.Sqrt(k * TR / M);
                    o.s_dMo = o.s_dValveOutletVelocity * vf / c;
                    o.s_dMoutletPipe = Velocity(Qo, Dout) / c;
                    o.s_dDsonic = 12 * Math.Sqrt(4 * Qo / (Math.PI * c)) / lf;
                    o.s_dD3rdsonic = o.s_dDsonic * Math.Sqrt(3);
                }
            }

            // Travel on the inherent characteristic: L linear, E equal percentage (rangeability 50), Q quick opening.
            double phi = d.valveDat.s_dRatedCv > 0 ? C / d.valveDat.s_dRatedCv : 0;
            string sChar = tr != null ? Convert.ToString(tr[0]) : "L";
            o.s_dPctTravel = 100 * (phi <= 0 ? 0 : sChar == "E" ? Math.Max(0, 1 + Math.Log(phi) / Math.Log(50)) : sChar == "Q" ? phi * phi : phi);

            if (t == 2 && M > 30.06)
                o.s_lMessageNumber = 4014;
            if (o.s_lFlowStateFlag == (int)eFlowStates2.CONST_CHOKED_FLASHING)
                o.s_lMessageNumber = 4020;
            if (t == 1 ? xf == 0 && d.generalDat.s_dMaxLiquidVelocity > 0 && o.s_dValveOutletVelocity > d.generalDat.s_dMaxLiquidVelocity : o.s_dMo >= 1)
                o.s_lMessageNumber = 5140;
            if (phi > 1)
                o.s_lMessageNumber = 5250;
            d.outputDat = o;
        }

        /// <summary>
        /// The lowest rating of a rating type whose allowed pressure (interpolated in the pressure-temperature table of
        /// the material group) at the temperature is at least the pressure; 0 and message 4030 when none is.
        /// </summary>
        public void getMinRating(int iRatingType, int iMatlGroup, double dPsig, double dDegF, ref int iRatingID, ref string sMessage)
        {
            int iDone = -1;
            object[] prev = null;
            iRatingID = 0;
            sMessage = "";
            foreach (object[] r in Rows("SELECT r.RATING_ID, p.TEMP_F, p.MAX_PSIG FROM SZ_RATING r, SZ_RATING_PT p WHERE p.RATING_ID = r.EQUIV_RATING_ID " +
                "AND r.RATING_TYPE_ID = ? AND p.MATL_GROUP_ID = ? ORDER BY r.RATING, r.RATING_ID, p.TEMP_F", iRatingType, iMatlGroup))
            {
                int id = Convert.ToInt32(r[0]);
                double t = Convert.ToDouble(r[1]), p = Convert.ToDouble(r[2]);
                if (id != iDone && t >= dDegF)
                {
                    iDone = id;
                    if (prev != null && Convert.ToInt32(prev[0]) == id)
                    {
                        double t0 = Convert.ToDouble(prev[1]), p0 = Convert.ToDouble(prev[2]);
                        p = p0 + (p - p0) * (dDegF - t0) / (t - t0);
                    }
                    if (p >= dPsig)
                    {
                        iRatingID = id;
                        return;
                    }
                }
                prev = r;
            }
            GetMessageFromNumber(4030, ref sMessage);
        }

        public void getRatingDataFromID(long lRatingID, ref int iRatingType, ref double dRating)
        {
            object[] r = Row("SELECT RATING_TYPE_ID, RATING FROM SZ_RATING WHERE RATING_ID = ?", lRatingID);
            dRating = 0;
            if (r == null)
                return;
            iRatingType = Convert.ToInt32(r[0]);
            dRating = Convert.ToDouble(r[1]);
        }

        // The rating whose pressure-temperature rows a rating class uses (itself for the ASME classes).
        public int getEquivRatingID(int iRatingID)
        {
            object[] r = Row("SELECT EQUIV_RATING_ID FROM SZ_RATING WHERE RATING_ID = ?", iRatingID);
            return r == null ? iRatingID : Convert.ToInt32(r[0]);
        }

        // The most specific maximum-Cv row of a valve size (0 in a column matches any); 0 when none.
        public int getMaxCv_ID(int iSizeID, int iModelID, int iRatingID, int iTrimTypeID, int iFlowDirectionID)
        {
            object[] r = Row("SELECT MAX_CV_ID FROM SZ_MAX_CV WHERE VALVE_SIZE_ID = ? AND VALVE_MODEL_ID IN (0, ?) AND RATING_ID IN (0, ?) " +
                "AND TRIM_TYPE_ID IN (0, ?) AND FLOW_DIRECTION_ID IN (0, ?) ORDER BY VALVE_MODEL_ID DESC, RATING_ID DESC, TRIM_TYPE_ID DESC, " +
                "FLOW_DIRECTION_ID DESC", iSizeID, iModelID, iRatingID, iTrimTypeID, iFlowDirectionID);
            return r == null ? 0 : Convert.ToInt32(r[0]);
        }

        /// <summary>
        /// The smallest actuator of the actuator type whose thrust covers the force to shut off: shut-off pressure
        /// (else the largest case pressure drop) times the seat area times the oversize factor. Thrust: area times
        /// supply pressure for double acting (action 3), else the spring: its low end for fail close, supply less
        /// its high end for fail open (air action 7). Message 0, 5010 (no seat or actuator data) or 5020 (none big enough).
        /// </summary>
        public void findActuator(ref actuatorData ad)
        {
            bool bAbs;
            ad.s_lMessageNumber = 5010;
            object[] v = ValveSize(ad.s_lValveSizeID);
            if (v == null)
                return;
            double f = PressureUnit(ad.umDat.s_sPressureUM, out bAbs), dp = ad.s_dShutoffDP;
            for (int i = 0; ad.s_dShutoffDP <= 0 && ad.s_dP1 != null && i < ad.s_dP1.Length; i++)
                dp = Math.Max(dp, ad.s_dP1[i] - ad.s_dP2[i]);
            double dSeat = Math.PI / 4 * Math.Pow(Convert.ToDouble(v[1]), 2) * (ad.s_dActOversizeFactor > 0 ? ad.s_dActOversizeFactor : 1);
            double dForce = dp * f * dSeat, dSupply = ConvertPressureToPSIG(ad.s_dMaxAvailSupplyPressure, ad.umDat.s_sCalibPressureUM);
            ad.s_dShowShutoffDP = dp;
            ad.s_dRequiredOutput = ad.s_dForceToClose = dForce;
            ad.s_dTravel = Convert.ToDouble(v[2]) / Factor("L", ad.umDat.s_sLengthUM);
            ad.umDat.s_sForceUM = "lbf";
            List<object[]> rows = Rows("SELECT ACTUATOR_MODEL_ID, ACTUATOR_MODEL, ACTUATOR_SIZE_ID, ACTUATOR_SIZE, SPRING_RANGE_ID, SPRING_RANGE, " +
                "AREA_IN2, SPRING_LOW, SPRING_HIGH FROM SZ_ACTUATOR WHERE ACTUATOR_TYPE_ID = ? ORDER BY AREA_IN2, SPRING_LOW", ad.s_lActuatorTypeID);
            if (rows.Count == 0)
                return;
            ad.s_lMessageNumber = 5020;
            foreach (object[] r in rows)
            {
                double dArea = Convert.ToDouble(r[6]);
                double dThrust = dArea * (ad.s_lActuatorActionID == 3 ? dSupply
                    : ad.s_lAirActionID == 7 ? dSupply - Convert.ToDouble(r[8]) : Convert.ToDouble(r[7]));
                if (dThrust >= dForce)
                {
                    ad.s_lActuatorModelID = Convert.ToInt32(r[0]);
                    ad.s_sActuatorModel = Convert.ToString(r[1]);
                    ad.s_lActuatorSizeID = Convert.ToInt32(r[2]);
                    ad.s_sActuatorSize = Convert.ToString(r[3]);
                    ad.s_lSpringRangeID = Convert.ToInt32(r[4]);
                    ad.s_sSpringRange = Convert.ToString(r[5]);
                    ad.s_dAllowableOutput = dThrust;
                    ad.s_dShowMaxDP = ad.s_dMaxDP = dThrust / dSeat / f;
                    ad.s_lMessageNumber = 0;
                    return;
                }
            }
        }

        public int getActModelID(string sModel)
        {
            return ActuatorID("ACTUATOR_MODEL_ID", "ACTUATOR_MODEL", sModel);
        }

        public int getActSizeID(string sSize)
        {
            return ActuatorID("ACTUATOR_SIZE_ID", "ACTUATOR_SIZE", sSize);
        }

        public int getSpringRangeID(string sRange)
        {
            return ActuatorID("SPRING_RANGE_ID", "SPRING_RANGE", sRange);
        }

        private int ActuatorID(string sIDColumn, string sTextColumn, string sText)
        {
            object[] r = Row("SELECT " + sIDColumn + " FROM SZ_ACTUATOR WHERE " + sTextColumn + " = ?", sText ?? "");
            return r == null ? 0 : Convert.ToInt32(r[0]);
        }

        // The text of a message number; "" for 0 or a number not in the table.
        public void GetMessageFromNumber(int iNumber, ref string sMessage)
        {
            object[] r = Row("SELECT MESSAGE_TEXT FROM SZ_MESSAGE WHERE MESSAGE_NUMBER = ?", iNumber);
            sMessage = r == null ? "" : Convert.ToString(r[0]);
        }
    }
}
