// Simulated device: a stand-in for the instrument driver, written for this project.
// It is not the real driver and talks to no hardware. It simulates one programmable DC power
// supply at address 1 that answers the SCPI commands the form sends. The output drives a fixed
// resistive load (LoadResistance), and every reply is computed from what was set.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace IT9000InterfaceDll
{
    public class IteVirtualLayerClass
    {
        // Model is the second field of the *IDN? reply.
        public static string Model = "PV3100-SIM";

        // Resistance of the load on the output, in ohms.
        public static double LoadResistance = 10.0;

        private const int Address = 1;
        private const int MaxSteps = 100;
        private const int ListAreas = 10;
        private const double RatedCurrent = 10.0;
        // A charge is checked against its stop voltage, current and capacity once its output has
        // settled, this many seconds after it starts.
        private const double SettleTime = 1.0;

        private enum Kind
        {
            Number,
            Integer,
            Switch,
            Choice
        }

        private class Setting
        {
            public Kind Kind;
            public double Default;
            public double Min;
            public double Max;
            public double Value;
            public string[] Choices;
            public string Text;
        }

        private class ListData
        {
            public double[] Volt = new double[MaxSteps];
            public double[] Curr = new double[MaxSteps];
            public double[] Slew = new double[MaxSteps];
            public double[] Width = new double[MaxSteps];
            public double Count;
            public double Repeat;
            public string Func;
            public string Term;

            public ListData Clone()
            {
                ListData copy = (ListData)MemberwiseClone();
                copy.Volt = (double[])Volt.Clone();
                copy.Curr = (double[])Curr.Clone();
                copy.Slew = (double[])Slew.Clone();
                copy.Width = (double[])Width.Clone();
                return copy;
            }
        }

        private static readonly object Sync = new object();
        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static readonly Dictionary<string, Setting> Table = new Dictionary<string, Setting>();
        private static readonly Dictionary<string, Setting> StepLimits = new Dictionary<string, Setting>();

        private static ListData FList;
        private static ListData[] FSaved = new ListData[ListAreas + 1];
        private static int FTripped;          // 1 over-voltage, 2 over-current, 4 over-power
        private static double FOutputOnTime;
        private static bool FListRunning;
        private static double FListStart;
        private static int FRunStep;
        private static int FRunRep;
        private static double FBatteryStart;
        private static double FBatteryCharge;     // Ah given since the charge started
        private static double FLastUpdate;

        static IteVirtualLayerClass()
        {
            //   header                      kind            default  min     max
            Add("VOLT",                     Kind.Number,    0,       0,      60);
            Add("CURR",                     Kind.Number,    1,       0,      RatedCurrent);
            Add("POW",                      Kind.Number,    600,     0,      600);
            Add("VOLT:PROT",                Kind.Number,    66,      0,      66);
            Add("VOLT:PROT:STAT",           Kind.Switch,    0,       0,      1);
            Add("VOLT:PROT:DEL",            Kind.Number,    0,       0,      10);
            Add("CURR:PROT",                Kind.Number,    11,      0,      11);
            Add("CURR:PROT:STAT",           Kind.Switch,    0,       0,      1);
            Add("CURR:PROT:DEL",            Kind.Number,    0,       0,      10);
            Add("POW:PROT",                 Kind.Number,    660,     0,      660);
            Add("POW:PROT:STAT",            Kind.Switch,    0,       0,      1);
            Add("POW:PROT:DEL",             Kind.Number,    0,       0,      10);
            Add("VOLT:UND:PROT",            Kind.Number,    0,       0,      60);
            Add("VOLT:UND:PROT:STAT",       Kind.Switch,    0,       0,      1);
            Add("VOLT:UND:PROT:DEL",        Kind.Number,    0,       0,      10);
            Add("VOLT:UND:PROT:WARM",       Kind.Number,    0,       0,      60);
            Add("CURR:UND:PROT",            Kind.Number,    0,       0,      10);
            Add("CURR:UND:PROT:STAT",       Kind.Switch,    0,       0,      1);
            Add("CURR:UND:PROT:DEL",        Kind.Number,    0,       0,      10);
            Add("CURR:UND:PROT:WARM",       Kind.Number,    0,       0,      60);
            Add("VOLT:SLEW:POS",            Kind.Number,    0.1,     0.001,  99);
            Add("VOLT:SLEW:NEG",            Kind.Number,    0.1,     0.001,  99);
            Add("CURR:SLEW:POS",            Kind.Number,    0.1,     0.001,  99);
            Add("CURR:SLEW:NEG",            Kind.Number,    0.1,     0.001,  99);
            Add("VOLT:LIM",                 Kind.Number,    60,      0,      60);
            Add("VOLT:LIM:LOW",             Kind.Number,    0,       0,      60);
            Add("OUTP",                     Kind.Switch,    0,       0,      1);
            Add("OUTP:DEL:ON",              Kind.Number,    0,       0,      60);
            Add("OUTP:DEL:OFF",             Kind.Number,    0,       0,      60);
            Add("OUTP:TIM",                 Kind.Switch,    0,       0,      1);
            Add("OUTP:TIM:DEL",             Kind.Number,    60,      0.1,    99999);
            Add("SYST:BEEP",                Kind.Switch,    1,       0,      1);
            Add("SENS",                     Kind.Switch,    0,       0,      1);
            Add("BATT",                     Kind.Switch,    0,       0,      1);
            Add("BATT:CHAR:VOLT",           Kind.Number,    0,       0,      60);
            Add("BATT:CHAR:CURR",           Kind.Number,    1,       0,      RatedCurrent);
            Add("BATT:STOP:VOLT",           Kind.Number,    0,       0,      60);
            Add("BATT:STOP:CURR",           Kind.Number,    0,       0,      RatedCurrent);
            Add("BATT:STOP:CAP",            Kind.Number,    0,       0,      9999);
            Add("BATT:STOP:TIME",           Kind.Number,    0,       0,      359999);
            Add("LIST",                     Kind.Switch,    0,       0,      1);
            Add("LIST:STEP:COUN",           Kind.Integer,   1,       1,      MaxSteps);
            Add("LIST:REP",                 Kind.Integer,   1,       1,      65535);
            AddChoice("FUNC:PRI",           "VOLTAGE", "CURRENT");
            AddChoice("LIST:FUNC",          "VOLTAGE", "CURRENT");
            AddChoice("LIST:TERM",          "NORM", "LAST");
            AddChoice("OUTP:PONS",          "RES", "LAST", "LOFF");
            AddChoice("TRIG:SOUR",          "KEYP", "BUS");

            // Per-step list values                  default  min     max
            StepLimits["VOLT"] = Make(Kind.Number,   0,       0,      60);
            StepLimits["CURR"] = Make(Kind.Number,   1,       0,      RatedCurrent);
            StepLimits["SLEW"] = Make(Kind.Number,   0.1,     0.001,  99);
            StepLimits["WIDT"] = Make(Kind.Number,   1,       0.001,  3600);

            Reset();
        }

        // Restores every setting, state and stored list to its default.
        public static void Reset()
        {
            lock (Sync)
            {
                foreach (Setting s in Table.Values)
                {
                    s.Value = s.Default;
                    s.Text = s.Choices == null ? null : s.Choices[0];
                }
                FList = DefaultList();
                for (int i = 1; i <= ListAreas; i++)
                {
                    FSaved[i] = DefaultList();
                }
                FTripped = 0;
                FOutputOnTime = 0;
                FListRunning = false;
                FListStart = 0;
                FRunStep = 0;
                FRunRep = 0;
                FBatteryStart = 0;
                FBatteryCharge = 0;
            }
        }

        // Sends one command. Returns 1 when the instrument answered, 0 when none did.
        public static int IteDC_WriteCmd(int address, string command)
        {
            if (address != Address || command == null)
            {
                return 0;
            }
            lock (Sync)
            {
                foreach (string part in Parts(command))
                {
                    // Time-driven state (battery charge and its stop checks, the output timer,
                    // list steps and protection trips) advances only here, when a command arrives,
                    // so nothing changes between calls, whereas a real instrument keeps running
                    // these on its own clock.
                    Update();
                    if (part.IndexOf('?') < 0)
                    {
                        Write(part);
                    }
                    Update();
                }
                return 1;
            }
        }

        // Sends a query and writes the reply (ASCII, then one NUL) into reply. Returns 1 when the
        // instrument answered, 0 when none did or the command is not a known query.
        public static int IteDC_ReadCmd(int address, string command, byte[] reply)
        {
            if (address != Address || command == null || reply == null || reply.Length == 0)
            {
                return 0;
            }
            lock (Sync)
            {
                string answer = null;
                foreach (string part in Parts(command))
                {
                    Update();
                    if (part.IndexOf('?') < 0)
                    {
                        Write(part);
                        answer = null;
                    }
                    else
                    {
                        answer = Query(part);
                    }
                    Update();
                }
                if (answer == null)
                {
                    return 0;
                }
                byte[] bytes = Encoding.ASCII.GetBytes(answer);
                int n = Math.Min(bytes.Length, reply.Length - 1);
                Array.Copy(bytes, reply, n);
                reply[n] = 0;
                return 1;
            }
        }

        private static void Add(string header, Kind kind, double def, double min, double max)
        {
            Table[header] = Make(kind, def, min, max);
        }

        private static void AddChoice(string header, params string[] choices)
        {
            Setting s = Make(Kind.Choice, 0, 0, 0);
            s.Choices = choices;
            Table[header] = s;
        }

        private static Setting Make(Kind kind, double def, double min, double max)
        {
            Setting s = new Setting();
            s.Kind = kind;
            s.Default = def;
            s.Min = min;
            s.Max = max;
            s.Value = def;
            return s;
        }

        private static ListData DefaultList()
        {
            ListData list = new ListData();
            for (int i = 0; i < MaxSteps; i++)
            {
                list.Volt[i] = StepLimits["VOLT"].Default;
                list.Curr[i] = StepLimits["CURR"].Default;
                list.Slew[i] = StepLimits["SLEW"].Default;
                list.Width[i] = StepLimits["WIDT"].Default;
            }
            list.Count = Table["LIST:STEP:COUN"].Default;
            list.Repeat = Table["LIST:REP"].Default;
            list.Func = Table["LIST:FUNC"].Choices[0];
            list.Term = Table["LIST:TERM"].Choices[0];
            return list;
        }

        // Splits "CHAN 1;:VOLT 5" into its commands, upper-cased, leading ':' removed, CHAN dropped.
        private static List<string> Parts(string command)
        {
            List<string> parts = new List<string>();
            foreach (string raw in command.Split(';'))
            {
                string part = raw.Trim().TrimStart(':').Trim().ToUpperInvariant();
                if (part.Length == 0 || part == "CHAN" || part.StartsWith("CHAN "))
                {
                    continue;
                }
                parts.Add(part);
            }
            return parts;
        }

        private static double Now()
        {
            return Clock.Elapsed.TotalSeconds;
        }

        private static double Get(string header)
        {
            return Table[header].Value;
        }

        private static bool On(string header)
        {
            return Table[header].Value != 0;
        }

        private static string Format(double value)
        {
            return Math.Round(value, 6).ToString("0.######", CultureInfo.InvariantCulture);
        }

        private static double MaxOf(string header, Setting s)
        {
            if (header == "CURR" && Get("VOLT") > 0)
            {
                return Math.Min(RatedCurrent, Get("POW") / Get("VOLT"));
            }
            return s.Max;
        }

        // Reads a number argument and clamps it into its limits.
        private static bool ParseNumber(string text, double min, double max, out double value)
        {
            if (!double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }
            value = Math.Max(min, Math.Min(max, value));
            return true;
        }

        private static void Write(string part)
        {
            int space = part.IndexOf(' ');
            string header = space < 0 ? part : part.Substring(0, space).Trim();
            string arg = space < 0 ? "" : part.Substring(space + 1).Trim();
            int area;
            double value;

            switch (header)
            {
                // SYST:REM and SYST:LOC are accepted and do nothing in this simulation, whereas a
                // real instrument switches between remote and local control on them.
                case "SYST:REM":
                case "SYST:LOC":
                    return;
                case "TRIG":
                    if (Table["TRIG:SOUR"].Text == "BUS" && On("LIST"))
                    {
                        FListRunning = true;
                        FListStart = Now();
                        FRunStep = 0;
                        FRunRep = 0;
                    }
                    return;
                case "OUTP:PROT:CLE":
                    FTripped = 0;
                    return;
                case "LIST:SAVE":
                    if (int.TryParse(arg, out area) && area >= 1 && area <= ListAreas)
                    {
                        ListData copy = FList.Clone();
                        copy.Count = Get("LIST:STEP:COUN");
                        copy.Repeat = Get("LIST:REP");
                        copy.Func = Table["LIST:FUNC"].Text;
                        copy.Term = Table["LIST:TERM"].Text;
                        FSaved[area] = copy;
                    }
                    return;
                case "LIST:REC":
                    if (int.TryParse(arg, out area) && area >= 1 && area <= ListAreas)
                    {
                        FList = FSaved[area].Clone();
                        Table["LIST:STEP:COUN"].Value = FList.Count;
                        Table["LIST:REP"].Value = FList.Repeat;
                        Table["LIST:FUNC"].Text = FList.Func;
                        Table["LIST:TERM"].Text = FList.Term;
                    }
                    return;
            }

            if (header.StartsWith("LIST:STEP:") && StepLimits.ContainsKey(header.Substring(10)))
            {
                string[] args = arg.Split(',');
                int step;
                Setting limits = StepLimits[header.Substring(10)];
                if (args.Length == 2 && int.TryParse(args[0].Trim(), out step) && step >= 1 && step <= MaxSteps
                    && ParseNumber(args[1], limits.Min, limits.Max, out value))
                {
                    StepArray(header.Substring(10))[step - 1] = value;
                }
                return;
            }

            Setting s;
            if (!Table.TryGetValue(header, out s))
            {
                return; // unknown command: ignored, as an instrument would put it in its error queue
            }
            if (s.Kind == Kind.Choice)
            {
                foreach (string choice in s.Choices)
                {
                    if (arg.Length >= 3 && (choice.StartsWith(arg) || arg.StartsWith(choice)))
                    {
                        s.Text = choice;
                    }
                }
                return;
            }
            if (s.Kind == Kind.Switch)
            {
                if (arg == "ON")
                {
                    value = 1;
                }
                else if (arg == "OFF")
                {
                    value = 0;
                }
                else if (double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    value = value != 0 ? 1 : 0;
                }
                else
                {
                    return;
                }
                SetSwitch(header, s, value);
                return;
            }
            if (ParseNumber(arg, s.Min, MaxOf(header, s), out value))
            {
                s.Value = s.Kind == Kind.Integer ? Math.Round(value) : value;
            }
        }

        private static void SetSwitch(string header, Setting s, double value)
        {
            if (header == "OUTP" && value == 1)
            {
                if (FTripped != 0)
                {
                    return; // a tripped protection keeps the output off until OUTP:PROT:CLE
                }
                if (s.Value == 0)
                {
                    FOutputOnTime = Now();
                }
            }
            if (header == "BATT" && value == 1 && s.Value == 0)
            {
                FBatteryStart = Now();
                FBatteryCharge = 0;
            }
            if (header == "LIST" && value == 0)
            {
                FListRunning = false;
            }
            s.Value = value;
        }

        private static double[] StepArray(string name)
        {
            switch (name)
            {
                case "VOLT":
                    return FList.Volt;
                case "CURR":
                    return FList.Curr;
                case "SLEW":
                    return FList.Slew;
                default:
                    return FList.Width;
            }
        }

        private static string Query(string part)
        {
            int mark = part.IndexOf('?');
            string header = part.Substring(0, mark).Trim();
            string arg = part.Substring(mark + 1).Trim();
            double v;
            double i;

            switch (header)
            {
                case "*IDN":
                    // The manufacturer, serial and firmware fields are always the same fixed text
                    // around Model, whereas a connected instrument reports its own identity.
                    return "SIMULATED," + Model + ",000001,1.00";
                case "MEAS:VOLT":
                    Output(out v, out i);
                    return Format(v);
                case "MEAS:CURR":
                    Output(out v, out i);
                    return Format(i);
                case "MEAS:POW":
                    Output(out v, out i);
                    return Format(v * i);
                case "STAT:OPER:COND":
                    int cond = Output(out v, out i);
                    return (cond + (FListRunning ? 4 : 0) + (On("BATT") ? 8 : 0)).ToString(CultureInfo.InvariantCulture);
                case "STAT:QUES:COND":
                    return FTripped.ToString(CultureInfo.InvariantCulture);
                case "LINK":
                    return "0";
                case "PAR:ROLE":
                    return "SINGLE";
                case "LIST:RUN:STEP":
                    return FRunStep.ToString(CultureInfo.InvariantCulture);
                case "LIST:RUN:REP":
                    return FRunRep.ToString(CultureInfo.InvariantCulture);
            }

            if (header.StartsWith("LIST:STEP:") && StepLimits.ContainsKey(header.Substring(10)))
            {
                string[] args = arg.Split(',');
                int step;
                Setting limits = StepLimits[header.Substring(10)];
                if (!int.TryParse(args[0].Trim(), out step) || step < 1 || step > MaxSteps)
                {
                    return null;
                }
                string which = args.Length > 1 ? args[1].Trim() : "";
                if (which == "MAX")
                {
                    return Format(limits.Max);
                }
                if (which == "MIN")
                {
                    return Format(limits.Min);
                }
                return Format(StepArray(header.Substring(10))[step - 1]);
            }

            Setting s;
            if (!Table.TryGetValue(header, out s))
            {
                return null;
            }
            if (s.Kind == Kind.Choice)
            {
                return s.Text;
            }
            if (s.Kind == Kind.Switch)
            {
                return s.Value != 0 ? "1" : "0";
            }
            double answer = s.Value;
            if (arg == "MAX")
            {
                answer = MaxOf(header, s);
            }
            else if (arg == "MIN")
            {
                answer = s.Min;
            }
            if (s.Kind == Kind.Integer)
            {
                return ((long)Math.Round(answer)).ToString(CultureInfo.InvariantCulture);
            }
            return Format(answer);
        }

        // Voltage and current at the load. Returns 1 in CV, 2 in CC, 0 with the output off.
        private static int Output(out double volt, out double curr)
        {
            volt = 0;
            curr = 0;
            if (!On("OUTP"))
            {
                return 0;
            }
            double setVolt = Get("VOLT");
            double setCurr = Get("CURR");
            if (On("BATT"))
            {
                setVolt = Get("BATT:CHAR:VOLT");
                setCurr = Get("BATT:CHAR:CURR");
            }
            if (FListRunning)
            {
                int step = Math.Min(FRunStep, MaxSteps - 1);
                if (Table["LIST:FUNC"].Text == "VOLTAGE")
                {
                    setVolt = FList.Volt[step];
                }
                else
                {
                    setCurr = FList.Curr[step];
                }
            }
            // The output goes straight to the set point: the slew rates and the OUTP:DEL:ON and
            // OUTP:DEL:OFF delays are stored and read back but never shape or delay the output
            // here, unlike on an instrument that applies them.
            double r = LoadResistance;
            if (r > 0 && setVolt / r <= setCurr)
            {
                volt = setVolt;
                curr = setVolt / r;
                return 1;
            }
            curr = setCurr;
            volt = r > 0 ? setCurr * r : 0;
            return 2;
        }

        // Brings the time-driven state up to now: battery charge and its stop conditions, output
        // timer, list run and protection trips. A stop condition set to 0 is not used.
        private static void Update()
        {
            double now = Now();
            double v;
            double i;

            if (On("BATT"))
            {
                bool output = Output(out v, out i) != 0;
                FBatteryCharge += i * (now - FLastUpdate) / 3600;
                bool settled = output && now - FBatteryStart >= SettleTime;
                if ((Get("BATT:STOP:TIME") > 0 && now - FBatteryStart >= Get("BATT:STOP:TIME"))
                    || (settled && ((Get("BATT:STOP:VOLT") > 0 && v >= Get("BATT:STOP:VOLT"))
                        || (Get("BATT:STOP:CURR") > 0 && i <= Get("BATT:STOP:CURR"))
                        || (Get("BATT:STOP:CAP") > 0 && FBatteryCharge >= Get("BATT:STOP:CAP")))))
                {
                    Table["BATT"].Value = 0;
                    Table["OUTP"].Value = 0;
                }
            }
            FLastUpdate = now;

            if (On("OUTP") && On("OUTP:TIM") && now - FOutputOnTime >= Get("OUTP:TIM:DEL"))
            {
                Table["OUTP"].Value = 0;
            }

            if (FListRunning)
            {
                int count = (int)Get("LIST:STEP:COUN");
                int repeat = (int)Get("LIST:REP");
                double period = 0;
                for (int k = 0; k < count; k++)
                {
                    period += FList.Width[k];
                }
                double elapsed = now - FListStart;
                int rep = (int)Math.Floor(elapsed / period);
                if (rep >= repeat)
                {
                    FListRunning = false;
                    FRunStep = count - 1;
                    FRunRep = repeat;
                    if (Table["LIST:TERM"].Text == "LAST")
                    {
                        if (Table["LIST:FUNC"].Text == "VOLTAGE")
                        {
                            Table["VOLT"].Value = FList.Volt[count - 1];
                        }
                        else
                        {
                            Table["CURR"].Value = FList.Curr[count - 1];
                        }
                    }
                }
                else
                {
                    double offset = elapsed - rep * period;
                    int step = 0;
                    while (step < count - 1 && offset >= FList.Width[step])
                    {
                        offset -= FList.Width[step];
                        step++;
                    }
                    FRunStep = step;
                    FRunRep = rep;
                }
            }

            // Trips are checked against the present reading with no wait, so the VOLT:PROT:DEL,
            // CURR:PROT:DEL and POW:PROT:DEL settings never delay a trip, and the under-voltage
            // and under-current protection settings never trip at all, though an instrument acts
            // on both.
            if (Output(out v, out i) != 0)
            {
                int trip = 0;
                if (On("VOLT:PROT:STAT") && v > Get("VOLT:PROT"))
                {
                    trip |= 1;
                }
                if (On("CURR:PROT:STAT") && i > Get("CURR:PROT"))
                {
                    trip |= 2;
                }
                if (On("POW:PROT:STAT") && v * i > Get("POW:PROT"))
                {
                    trip |= 4;
                }
                if (trip != 0)
                {
                    FTripped |= trip;
                    Table["OUTP"].Value = 0;
                }
            }
        }
    }
}
