/*
 * Models the settings of a DALI lighting installation: single lights, groups, broadcast behaviour,
 * colour temperature, and the small value objects they are built from. Each model turns itself
 * into a fixed-order hex string with ToString. Its Read/Write methods pass the model, or a
 * hand-built string, to a protocol handler on GlobalClass.Instance.DaliTable by chaining
 * SetValue(...) with Read() or Write(). Incoming hex replies go into a light's Update methods,
 * which store the parsed value and then refresh any attached UI panel. Group membership lives only
 * in each group's 64-bit light mask, so a light's ToString reads the global group table to build
 * its own group bits.
 */
using System;
using RENSABEX.Lights;
using RENSABEX.Groups;
using MethodExtensions;


namespace RENSABEX
{
    /// <summary>
    /// Each setting is held in its own DaliValue, DaliPowerValue or DaliColour object rather than a
    /// plain int. Clone and CopyTo can then give a copy its own objects, and code that holds one of
    /// them sees changes made through the light.
    /// </summary>
    public class DaliLight : ICloneable
    {
        private string name = "";
        private DaliValue address = new DaliValue();
        private DaliValue addressed = new DaliValue();
        private DaliPowerValue power_control = new DaliPowerValue();
        private DaliValue source_type = new DaliValue();
        private DaliPowerValue max = new DaliPowerValue();
        private DaliPowerValue min = new DaliPowerValue();
        private DaliValue system_failure = new DaliValue();
        private DaliValue power_on = new DaliValue();
        private DaliValue fade_on_time = new DaliValue();
        private DaliValue fade_off_time = new DaliValue();
        private DaliValue fade_rate = new DaliValue();
        private DaliValue status = new DaliValue();
        private DaliColour colour = new DaliColour();

        private DaliValue on_command_bhv = new DaliValue();
        private DaliValue off_command_bhv = new DaliValue();
        private DaliValue power_on_bhv = new DaliValue();
        private DaliValue system_failure_bhv = new DaliValue();

        /// <summary>
        /// Both scene arrays start as NUMBER_OF_SCENES null slots and are filled in the
        /// constructor. ToString indexes every slot up to NUMBER_OF_SCENES. An array given through
        /// a setter therefore needs at least that length and no null entries, or serialising
        /// throws.
        /// </summary>
        private DaliPowerValue[] custom_scene = new DaliPowerValue[DaliTable.NUMBER_OF_SCENES];

        private DaliSceneValue[] scenes = new DaliSceneValue[DaliTable.NUMBER_OF_SCENES];

        /// <summary>
        /// Not part of the serialised record. Clone copies it through MemberwiseClone, and CopyTo
        /// leaves the target's own value in place.
        /// </summary>
        private int random_address;

        /// <summary>
        /// When set, UpdatePowerControl and UpdateStatus refresh this panel after storing the new
        /// value. Clone and CopyTo pass the same panel reference on to the copy.
        /// </summary>
        public LightPanelLand lightPanel;

        public LightDetails lightDetails;

        /// <summary>
        /// Refreshed by UpdateColourControl when not null. MemberwiseClone in Clone shares this
        /// reference with the clone, while CopyTo leaves the target's own reference alone.
        /// </summary>
        public ColourDetails colourDetails;

        public DaliSceneValue[] Scenes
        {
            get
            {
                return scenes;
            }

            set
            {
                scenes = value;
            }
        }

        public DaliColour Colour
        {
            get
            {
                return colour;
            }

            set
            {
                colour = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public DaliValue Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
            }
        }

        public DaliValue Addressed
        {
            get
            {
                return addressed;
            }

            set
            {
                addressed = value;
            }
        }

        public DaliPowerValue Max
        {
            get
            {
                return max;
            }

            set
            {
                max = value;
            }
        }

        public DaliPowerValue Min
        {
            get
            {
                return min;
            }

            set
            {
                min = value;
            }
        }

        public DaliPowerValue PowerControl
        {
            get
            {
                return power_control;
            }

            set
            {
                power_control = value;
            }
        }

        public DaliValue SourceType
        {
            get
            {
                return source_type;
            }

            set
            {
                source_type = value;
            }
        }

        public DaliValue System_failure
        {
            get
            {
                return system_failure;
            }

            set
            {
                system_failure = value;
            }
        }

        public DaliValue Power_on
        {
            get
            {
                return power_on;
            }

            set
            {
                power_on = value;
            }
        }

        public DaliValue Fade_on_time
        {
            get
            {
                return fade_on_time;
            }

            set
            {
                // Out-of-range numbers are pulled to the nearest limit, so a value below MIN
                // becomes MIN. The caller's DaliValue object is changed in place before it is
                // stored, so anyone else holding that object also sees the clamped number.
                if (value.Value < DaliTable.MIN_DALI_FADE_TIME_VALUE)
                {
                    value.Value = DaliTable.MIN_DALI_FADE_TIME_VALUE;
                }
                else if (value.Value > DaliTable.MAX_DALI_FADE_TIME_VALUE)
                {
                    value.Value = DaliTable.MAX_DALI_FADE_TIME_VALUE;
                }

                fade_on_time = value;
            }
        }

        public DaliValue Fade_off_time
        {
            get
            {
                return fade_off_time;
            }

            set
            {
                if (value.Value < DaliTable.MIN_DALI_FADE_TIME_VALUE)
                {
                    value.Value = DaliTable.MIN_DALI_FADE_TIME_VALUE;
                }
                else if (value.Value > DaliTable.MAX_DALI_FADE_TIME_VALUE)
                {
                    value.Value = DaliTable.MAX_DALI_FADE_TIME_VALUE;
                }

                fade_off_time = value;
            }
        }

        public DaliValue Fade_rate
        {
            get
            {
                return fade_rate;
            }

            set
            {
                // Same clamp as the fade times, but against the fade-rate limits.
                if (value.Value < DaliTable.MIN_DALI_FADE_RATE_VALUE)
                {
                    value.Value = DaliTable.MIN_DALI_FADE_RATE_VALUE;
                }
                else if (value.Value > DaliTable.MAX_DALI_FADE_RATE_VALUE)
                {
                    value.Value = DaliTable.MAX_DALI_FADE_RATE_VALUE;
                }

                fade_rate = value;
            }
        }

        public DaliValue Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public DaliPowerValue[] Custom_scene
        {
            get
            {
                return custom_scene;
            }

            set
            {
                custom_scene = value;
            }
        }

        public DaliValue On_command_bhv
        {
            get
            {
                return on_command_bhv;
            }

            set
            {
                on_command_bhv = value;
            }
        }

        public DaliValue Off_command_bhv
        {
            get
            {
                return off_command_bhv;
            }

            set
            {
                off_command_bhv = value;
            }
        }

        public DaliValue Power_on_bhv
        {
            get
            {
                return power_on_bhv;
            }

            set
            {
                power_on_bhv = value;
            }
        }

        public DaliValue System_failure_bhv
        {
            get
            {
                return system_failure_bhv;
            }

            set
            {
                system_failure_bhv = value;
            }
        }

        public int RandomAddress
        {
            get
            {
                return random_address;
            }

            set
            {
                random_address = value;
            }
        }

        /// <summary>
        /// Sets defaults for a new light at the given short address. Each wrapper already exists
        /// from its field initialiser, so the assignments below change the objects' Value through
        /// the getters instead of replacing them.
        /// </summary>
        public DaliLight(int address)
        {
            // Each scene starts with level 0 and marked unused. ToString then emits DALI_MASK for
            // every unused scene slot.
            for (int i = 0; i < DaliTable.NUMBER_OF_SCENES; i++)
            {
                custom_scene[i] = new DaliPowerValue();
                scenes[i] = new DaliSceneValue { isUsed = false };
            }

            Name = "";
            Address.Value = address;
            Addressed.Value = 0;

            // Max and Min start at the full DALI range limits from DaliTable.
            Max.Value = DaliTable.MAX_DALI_VALUE;
            Min.Value = DaliTable.MIN_DALI_VALUE;

            System_failure.Value = 0;
            Power_on.Value = 0;

            // These writes go through the getters, so the setters' clamp does not run and the fade
            // fields really hold 0. This is why Clone and CopyTo assign the fade fields directly.
            Fade_on_time.Value = 0;
            Fade_off_time.Value = 0;
            Fade_rate.Value = 0;

            // Behaviour codes are stored as ints taken from the MProtHandler action enum, so they
            // serialise as two hex digits like the other bytes.
            On_command_bhv.Value = (int)MProtHandler.DaliActionValue.DALI_MAX_LEVEL_ACTION;
            Off_command_bhv.Value = (int)MProtHandler.DaliActionValue.DALI_POWER_OFF_ACTION;
            Power_on_bhv.Value = (int)MProtHandler.DaliActionValue.DALI_POWER_ON_ACTION;
            System_failure_bhv.Value = (int)MProtHandler.DaliActionValue.DALI_SYSTEM_FAILURE_ACTION;
        }

        private void checkDaliValue_da_eliminare(DaliValue value)
        {
            if (value.Value < Min.Value)
                value.Value = Min.Value;
            else if (value.Value > Max.Value)
                value.Value = Max.Value;
        }

        public void ReadDetailsInfo()
        {
            // The whole light object is handed to the details handler. The colour read further
            // down passes only the address, as two hex digits.
            GlobalClass.Instance.DaliTable.MProt_DBI.SetValue(this).Read();
        }

        public void ReadDetailsColourInfo()
        {
            GlobalClass.Instance.DaliTable.MProt_DBIC.SetValue(Address.ToString("X2")).Read();
        }

        public void ReadPartialInfo()
        {
            // Uses a separate partial-info handler, MProt_DBIP, with the same
            // SetValue(this).Read() chain as ReadDetailsInfo.
            GlobalClass.Instance.DaliTable.MProt_DBIP.SetValue(this).Read();
        }


        public void WriteInfo()
        {
            GlobalClass.Instance.DaliTable.MProt_DBI.SetValue(this).Write();
        }


        public void WriteColourInfo()
        {
            // Builds the record as the address in 2 hex digits, followed by four 4-digit mirek
            // values in the same order as DaliColour.ToString. Example: address 5, system failure
            // 250, power on 370, coolest 153, warmest 454 gives "0500FA0172009901C6".
            string value = "";
                value += Address.Value.ToString("X2");
                value += Colour.System_failure.ToString("X4");
                value += Colour.Power_on.ToString("X4");
                value += Colour.Coolest.ToString("X4");
                value += Colour.Warmest.ToString("X4");
            GlobalClass.Instance.DaliTable.MProt_DBIC.SetValue(value).Write();
        }


        public object Clone()
        {
            // MemberwiseClone copies the ints and the references. Each wrapper reference is then
            // swapped for a fresh copy so the clone's values can be edited on their own. Fields
            // not reassigned here, lightDetails and colourDetails, remain shared with the
            // original.
            DaliLight clonedLight = (DaliLight)this.MemberwiseClone();
            clonedLight.lightPanel = this.lightPanel;
            clonedLight.Name = (string)Name.Clone();
            clonedLight.Address = Address.Clone();
            clonedLight.Addressed = Addressed.Clone();
            clonedLight.PowerControl = PowerControl.Clone();
            clonedLight.SourceType = SourceType.Clone();
            clonedLight.Colour = Colour.Clone();
            clonedLight.Max = Max.Clone();
            clonedLight.Min = Min.Clone();
            clonedLight.System_failure = System_failure.Clone();
            clonedLight.Power_on = Power_on.Clone();
            // The fade fields are set directly: the setters' 1..15 clamp would change a copy of a
            // light that still holds the constructor's 0.
            clonedLight.fade_on_time = fade_on_time.Clone();
            clonedLight.fade_off_time = fade_off_time.Clone();
            clonedLight.fade_rate = fade_rate.Clone();
            clonedLight.Status = Status.Clone();
            clonedLight.Custom_scene = MethodExtensions.Extensions.Clone<DaliPowerValue>(this.Custom_scene);
            clonedLight.Scenes = MethodExtensions.Extensions.Clone<DaliSceneValue>(this.Scenes);
            clonedLight.On_command_bhv = On_command_bhv.Clone();
            clonedLight.Off_command_bhv = Off_command_bhv.Clone();
            clonedLight.Power_on_bhv = Power_on_bhv.Clone();
            clonedLight.System_failure_bhv = System_failure_bhv.Clone();

            return clonedLight;
        }


        /// <summary>
        /// Overwrites the target's settings with copies of this light's values, but keeps the
        /// target object itself. RandomAddress, lightDetails and colourDetails on the target are
        /// left as they were.
        /// </summary>
        public void CopyTo(DaliLight daliLight)
        {
            daliLight.lightPanel = lightPanel;
            daliLight.Name = (string)Name.Clone();
            daliLight.Address = Address.Clone();
            daliLight.Addressed = Addressed.Clone();
            daliLight.PowerControl = PowerControl.Clone();
            daliLight.SourceType = SourceType.Clone();
            daliLight.Colour = Colour.Clone();
            daliLight.Max = Max.Clone();
            daliLight.Min = Min.Clone();
            daliLight.System_failure = System_failure.Clone();
            daliLight.Power_on = Power_on.Clone();
            // The fade fields are set directly: the setters' 1..15 clamp would change a copy of a
            // light that still holds the constructor's 0.
            daliLight.fade_on_time = fade_on_time.Clone();
            daliLight.fade_off_time = fade_off_time.Clone();
            daliLight.fade_rate = fade_rate.Clone();
            daliLight.Status = Status.Clone();
            daliLight.Custom_scene = MethodExtensions.Extensions.Clone<DaliPowerValue>(this.Custom_scene);
            daliLight.Scenes = MethodExtensions.Extensions.Clone<DaliSceneValue>(this.Scenes);
            daliLight.On_command_bhv = On_command_bhv.Clone();
            daliLight.Off_command_bhv = Off_command_bhv.Clone();
            daliLight.Power_on_bhv = Power_on_bhv.Clone();
            daliLight.System_failure_bhv = System_failure_bhv.Clone();
        }

        /// <summary>
        /// Serialises the light in a fixed field order: ten settings as 2 hex digits each, then a
        /// 4-digit group mask, one level per scene, one used flag per scene, four behaviours, and
        /// the NUL-padded name. X2 sets a minimum width, so a value above 0xFF would widen its
        /// field and shift everything after it.
        /// </summary>
        public override string ToString()
        {
            string value = "";

            value += Address.ToString("X2");
            value += PowerControl.ToString("X2");
            value += Max.ToString("X2");
            value += Min.ToString("X2");
            value += System_failure.ToString("X2");
            value += Power_on.ToString("X2");
            value += Fade_on_time.ToString("X2");
            value += Fade_off_time.ToString("X2");
            value += Fade_rate.ToString("X2");
            value += Status.ToString("X2");

            // Group membership is not stored on the light. Bit i is set when group i's light mask
            // holds this light's address. Example: member of groups 0 and 3 gives mask 9, written
            // "0009". The global DaliGroups array must have NUMBER_OF_GROUPS non-null entries.
            int groupMask = 0;
            DaliGroup[] daliGroups = GlobalClass.Instance.DaliTable.DaliGroups;
            for (int i = 0; i < DaliTable.NUMBER_OF_GROUPS; i++)
            {
                if (daliGroups[i].GetAddress(Address.Value))
                    groupMask |= (1 << i);
            }

            value += groupMask.ToString("X4");

            for (int i = 0; i < DaliTable.NUMBER_OF_SCENES; i++)
            {
                value += Custom_scene[i].Value.ToString("X2");
            }

            for (int i = 0; i < DaliTable.NUMBER_OF_SCENES; i++)
            {
                // A used scene is written as 00, and an unused one as DALI_MASK. This matches
                // DaliSceneValue.Set, which treats DALI_MASK as "not used".
                if (scenes[i].isUsed)
                    value += 0.ToString("X2");
                else
                    value += DaliTable.DALI_MASK.ToString("X2");
            }

            value += On_command_bhv.ToString("X2");
            value += Off_command_bhv.ToString("X2");
            value += Power_on_bhv.ToString("X2");
            value += System_failure_bhv.ToString("X2");

            // PadRight only lengthens, so a name longer than DALI_DEVICE_NAME_LENGTH is written
            // whole and the record grows by the extra characters.
            value += Name.PadRight(DaliTable.DALI_DEVICE_NAME_LENGTH, '\x00');

            return value;
        }


        public void UpdatePowerControl(String value)
        {
            // Reads a 2-hex-digit number from the reply string through Tools.GetIntFromHex and
            // stores it as the actual power level. The panel refresh is skipped when no panel is
            // attached.
            PowerControl.Value = Tools.GetIntFromHex(2, ref value, true);

            if (lightPanel != null)
            {
                lightPanel.updateLightPowerControl();
            }
        }


        public void UpdateColourControl(String value)
        {
            // Reads a 4-hex-digit number and stores it unchanged as mirek in the colour value,
            // then refreshes the colour details view if one is attached.
            Colour.ColourValue.SetMyrek(Tools.GetIntFromHex(4, ref value, true));

            if (colourDetails != null)
            {
                colourDetails.updateLightColourControlUI();
            }
        }


        public void UpdateStatus(String value)
        {
            // Same pattern as UpdatePowerControl: a 2-hex-digit status byte, then a refresh of
            // lightPanel when present.
            Status.Value = Tools.GetIntFromHex(2, ref value, true);

            if (lightPanel != null)
            {
                lightPanel.updateLightStatus();
            }
        }


    }


    /// <summary>
    /// A group records its members as bits in a 64-bit mask indexed by light short address.
    /// DaliLight.ToString reads that mask through GetAddress.
    /// </summary>
    public class DaliGroup : ICloneable<DaliGroup>
    {
        private DaliValue _address = new DaliValue();
        /// <summary>
        /// Bit n set means the light with short address n belongs to this group. Only addresses
        /// 0..63 fit.
        /// </summary>
        private ulong _light_mask;

        private string _name = "";
        private DaliValue on_command_bhv = new DaliValue();
        private DaliValue off_command_bhv = new DaliValue();
        private DaliValue power_on_bhv = new DaliValue();
        private DaliValue system_failure_bhv = new DaliValue();

        private DaliColour colour = new DaliColour();

        public GroupColourDetails colourDetails;

        public DaliValue Address
        {
            get
            {
                return _address;
            }

            set
            {
                _address = value;
            }
        }

        public ulong Light_mask
        {
            get
            {
                return _light_mask;
            }

            set
            {
                _light_mask = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public DaliValue On_command_bhv
        {
            get
            {
                return on_command_bhv;
            }

            set
            {
                on_command_bhv = value;
            }
        }

        public DaliValue Off_command_bhv
        {
            get
            {
                return off_command_bhv;
            }

            set
            {
                off_command_bhv = value;
            }
        }

        public DaliValue Power_on_bhv
        {
            get
            {
                return power_on_bhv;
            }

            set
            {
                power_on_bhv = value;
            }
        }

        public DaliValue System_failure_bhv
        {
            get
            {
                return system_failure_bhv;
            }

            set
            {
                system_failure_bhv = value;
            }
        }

        public DaliColour Colour
        {
            get
            {
                return colour;
            }

            set
            {
                colour = value;
            }
        }

        public DaliGroup(int address)
        {
            Address.Value = address;
        }

        /// <summary>
        /// Passes the whole group to the MProt_DGI handler. WriteInfo uses the same handler with
        /// Write instead of Read.
        /// </summary>
        public void ReadInfo()
        {
            GlobalClass.Instance.DaliTable.MProt_DGI.SetValue(this).Read();
        }

        public void WriteInfo()
        {
            GlobalClass.Instance.DaliTable.MProt_DGI.SetValue(this).Write();
        }


        public void WriteColourInfo()
        {
            string value = "";
            // Same layout as DaliLight.WriteColourInfo: group address in 2 hex digits, then system
            // failure, power on, coolest and warmest as 4-digit mirek values. The result goes to
            // the group colour handler MProt_DGIC.
            value += Address.Value.ToString("X2");
            value += Colour.System_failure.ToString("X4");
            value += Colour.Power_on.ToString("X4");
            value += Colour.Coolest.ToString("X4");
            value += Colour.Warmest.ToString("X4");
            GlobalClass.Instance.DaliTable.MProt_DGIC.SetValue(value).Write();
        }

        GroupPanel groupPanel;

        public GroupPanel GroupPanel
        {
            get
            {
                return groupPanel;
            }

            set
            {
                groupPanel = value;
            }
        }

        /// <summary>
        /// Tests one bit of the mask. C# uses only the low six bits of a ulong shift count, so
        /// address 64 would test bit 0 again. Callers are expected to pass 0..63.
        /// </summary>
        public bool GetAddress(Int32 address)
        {
            if ((Light_mask & ((ulong)0x01 << address)) != 0)
                return true;
            return false;
        }


        /// <summary>
        /// Sets or clears one bit and leaves the others as they are. Example: mask 0x5,
        /// SetAddress(1, true) gives 0x7; then SetAddress(0, false) gives 0x6.
        /// </summary>
        public void SetAddress(Int32 address, Boolean value)
        {
            if (value)
                Light_mask |= (ulong)0x01 << address;
            else
                Light_mask &= ~((ulong)0x01 << address);
        }


        /// <summary>
        /// Flips one member bit: calling it twice with the same address restores the mask.
        /// </summary>
        public void ToogleAddress(Int32 address)
        {
            Light_mask ^= (ulong)0x01 << address;
        }


        /// <summary>
        /// Writes address (2 digits), the full 64-bit mask as exactly 16 hex digits, four
        /// behaviours, then the NUL-padded name.
        /// </summary>
        public override string ToString()
        {
            string value = "";

            value += Address.ToString("X2");
            value += Light_mask.ToString("X16");
            value += On_command_bhv.ToString("X2");
            value += Off_command_bhv.ToString("X2");
            value += Power_on_bhv.ToString("X2");
            value += System_failure_bhv.ToString("X2");
            value += Name.PadRight(DaliTable.DALI_DEVICE_NAME_LENGTH, '\x00');
            return value;
        }

        /// <summary>
        /// Builds a new group at the same address. It copies the mask and name by value, shares the
        /// panel reference, and gives the clone its own behaviour objects.
        /// </summary>
        public DaliGroup Clone()
        {
            DaliGroup clonedGroup = new DaliGroup(this.Address.Value)
            {
                Light_mask = this.Light_mask,
                GroupPanel = this.GroupPanel,
                Name = this.Name,
                On_command_bhv = this.On_command_bhv.Clone(),
                Off_command_bhv = this.Off_command_bhv.Clone(),
                Power_on_bhv = this.Power_on_bhv.Clone(),
                System_failure_bhv = this.System_failure_bhv.Clone()
            };

            return clonedGroup;
        }

        /// <summary>
        /// Copies this group's values into an existing group, giving the target fresh behaviour
        /// objects. Address is assigned as the same DaliValue object rather than a copy.
        /// </summary>
        public void CopyTo(DaliGroup daliGroup)
        {
            daliGroup.Address = Address;
            daliGroup.Light_mask = Light_mask;
            daliGroup.GroupPanel = GroupPanel;
            daliGroup.Name = Name;
            daliGroup.On_command_bhv = On_command_bhv.Clone();
            daliGroup.Off_command_bhv = Off_command_bhv.Clone();
            daliGroup.Power_on_bhv = Power_on_bhv.Clone();
            daliGroup.System_failure_bhv = System_failure_bhv.Clone();
        }
    }

    /// <summary>
    /// Holds only the four power/failure behaviour codes that apply to the broadcast address. There
    /// is no address or name, so its record is just those four bytes.
    /// </summary>
    public class DaliBroadcast : ICloneable<DaliBroadcast>
    {
        private DaliValue on_command_bhv = new DaliValue();
        private DaliValue off_command_bhv = new DaliValue();
        private DaliValue power_on_bhv = new DaliValue();
        private DaliValue system_failure_bhv = new DaliValue();

        public DaliValue On_command_bhv
        {
            get
            {
                return on_command_bhv;
            }

            set
            {
                on_command_bhv = value;
            }
        }

        public DaliValue Off_command_bhv
        {
            get
            {
                return off_command_bhv;
            }

            set
            {
                off_command_bhv = value;
            }
        }

        public DaliValue Power_on_bhv
        {
            get
            {
                return power_on_bhv;
            }

            set
            {
                power_on_bhv = value;
            }
        }

        public DaliValue System_failure_bhv
        {
            get
            {
                return system_failure_bhv;
            }

            set
            {
                system_failure_bhv = value;
            }
        }

        public DaliBroadcast()
        {
        }

        /// <summary>
        /// Both reads and writes go through the MProt_DBRI handler with the object itself as the
        /// value.
        /// </summary>
        public void ReadInfo()
        {
            GlobalClass.Instance.DaliTable.MProt_DBRI.SetValue(this).Read();
        }

        public void WriteInfo()
        {
            GlobalClass.Instance.DaliTable.MProt_DBRI.SetValue(this).Write();
        }

        /// <summary>
        /// Four behaviours at 2 hex digits each. Values up to 0xFF give an 8-character string.
        /// </summary>
        public override string ToString()
        {
            string value = "";
            value += On_command_bhv.ToString("X2");
            value += Off_command_bhv.ToString("X2");
            value += Power_on_bhv.ToString("X2");
            value += System_failure_bhv.ToString("X2");
            return value;
        }

        public DaliBroadcast Clone()
        {
            DaliBroadcast clonedBroadcast = new DaliBroadcast()
            {
                On_command_bhv = this.On_command_bhv.Clone(),
                Off_command_bhv = this.Off_command_bhv.Clone(),
                Power_on_bhv = this.Power_on_bhv.Clone(),
                System_failure_bhv = this.System_failure_bhv.Clone()
            };

            return clonedBroadcast;
        }

        public void CopyTo(DaliBroadcast daliBroadcast)
        {
            daliBroadcast.On_command_bhv = On_command_bhv.Clone();
            daliBroadcast.Off_command_bhv = Off_command_bhv.Clone();
            daliBroadcast.Power_on_bhv = Power_on_bhv.Clone();
            daliBroadcast.System_failure_bhv = System_failure_bhv.Clone();
        }
    }

    /// <summary>
    /// Colour temperature settings. Every DaliValue16Bit value here but DeviceType, a device-type
    /// bit mask, is stored in mirek.
    /// </summary>
    public class DaliColour : ICloneable<DaliColour>
    {
        private DaliValue16Bit system_failure = new DaliValue16Bit();
        private DaliValue16Bit power_on = new DaliValue16Bit();
        private DaliValue16Bit device_type = new DaliValue16Bit();
        private DaliValue colour_status = new DaliValue();
        private DaliValue colour_type = new DaliValue();
        private DaliValue16Bit warmest = new DaliValue16Bit();
        private DaliValue16Bit coolest = new DaliValue16Bit();
        private DaliValue16Bit warmest_phy = new DaliValue16Bit();
        private DaliValue16Bit coolest_phy = new DaliValue16Bit();

        private DaliValue16Bit colour_value = new DaliValue16Bit();

        public DaliValue16Bit ColourValue
        {
            get
            {
                return colour_value;
            }

            set
            {
                colour_value = value;
            }
        }

        public DaliValue16Bit System_failure
        {
            get
            {
                return system_failure;
            }

            set
            {
                system_failure = value;
            }
        }

        public DaliValue16Bit Power_on
        {
            get
            {
                return power_on;
            }

            set
            {
                power_on = value;
            }
        }

        public DaliValue ColourStatus
        {
            get
            {
                return colour_status;
            }

            set
            {
                colour_status = value;
            }
        }

        public DaliValue ColourType
        {
            get
            {
                return colour_type;
            }

            set
            {
                colour_type = value;
            }
        }

        public DaliValue16Bit DeviceType
        {
            get
            {
                return device_type;
            }

            set
            {
                device_type = value;
            }
        }

        public DaliValue16Bit Warmest
        {
            get
            {
                return warmest;
            }

            set
            {
                warmest = value;
            }
        }

        public DaliValue16Bit Coolest
        {
            get
            {
                return coolest;
            }

            set
            {
                coolest = value;
            }
        }

        public DaliValue16Bit Warmest_phy
        {
            get
            {
                return warmest_phy;
            }

            set
            {
                warmest_phy = value;
            }
        }

        public DaliValue16Bit Coolest_phy
        {
            get
            {
                return coolest_phy;
            }

            set
            {
                coolest_phy = value;
            }
        }

        public DaliColour()
        {
        }

        public void ReadInfo()
        {
        }

        public void WriteInfo()
        {
        }

        /// <summary>
        /// Same order and widths as the tail of WriteColourInfo on lights and groups: system
        /// failure, power on, coolest, warmest, each 4 hex digits. Example: 250, 370, 153, 454
        /// gives "00FA017200990 1C6" without the space.
        /// </summary>
        public override string ToString()
        {
            string value = "";
            value += System_failure.ToString("X4");
            value += Power_on.ToString("X4");
            value += Coolest.ToString("X4");
            value += Warmest.ToString("X4");
            return value;
        }

        /// <summary>
        /// Copies every member, the colour value and the physical limits included.
        /// </summary>
        public DaliColour Clone()
        {
            DaliColour clonedColour = new DaliColour()
            {
                ColourValue = this.ColourValue.Clone(),
                DeviceType = this.DeviceType.Clone(),
                ColourStatus = this.ColourStatus.Clone(),
                ColourType = this.ColourType.Clone(),
                System_failure = this.System_failure.Clone(),
                Power_on = this.Power_on.Clone(),
                Coolest = this.Coolest.Clone(),
                Warmest = this.Warmest.Clone(),
                Coolest_phy = this.Coolest_phy.Clone(),
                Warmest_phy = this.Warmest_phy.Clone()
            };

            return clonedColour;
        }

        /// <summary>
        /// Fills an existing colour object with copies of the same ten members that Clone copies,
        /// so the target shares no value objects with the source.
        /// </summary>
        public void CopyTo(DaliColour daliColour)
        {
            daliColour.DeviceType = this.DeviceType.Clone();
            daliColour.ColourStatus = this.ColourStatus.Clone();
            daliColour.ColourType = this.ColourType.Clone();
            daliColour.System_failure = this.System_failure.Clone();
            daliColour.Power_on = this.Power_on.Clone();
            daliColour.Coolest = this.Coolest.Clone();
            daliColour.Warmest = this.Warmest.Clone();
            daliColour.ColourValue = this.ColourValue.Clone();
            daliColour.Coolest_phy = this.Coolest_phy.Clone();
            daliColour.Warmest_phy = this.Warmest_phy.Clone();
        }
    }

    /// <summary>
    /// An 8-bit DALI value (address, level, behaviour, status...) kept in an object so that a
    /// light's fields can be shared or cloned one by one.
    /// </summary>
    public class DaliValue : ICloneable<DaliValue>
    {
        /// <summary>
        /// No range is enforced here. Any limits are applied by the owner, as the fade setters do,
        /// and a value above 0xFF makes an "X2" field three digits wide.
        /// </summary>
        public int Value { get; set; }

        public DaliValue()
        {
        }

        public DaliValue(int value)
        {
            Value = value;
        }

        /// <summary>
        /// Formats Value, so "X2" gives two hex digits.
        /// </summary>
        public string ToString(string format)
        {
            return Value.ToString(format);
        }

        public DaliValue Clone()
        {
            return new DaliValue(Value);
        }
    }

    /// <summary>
    /// A DALI power level (0..254), such as the actual level, max, min and scene levels.
    /// </summary>
    public class DaliPowerValue : ICloneable<DaliPowerValue>
    {
        public int Value { get; set; }

        public DaliPowerValue()
        {
        }

        public DaliPowerValue(int value)
        {
            Value = value;
        }

        public string ToString(string format)
        {
            return Value.ToString(format);
        }

        public DaliPowerValue Clone()
        {
            return new DaliPowerValue(Value);
        }
    }

    /// <summary>
    /// Holds a 16-bit colour temperature in mirek. Kelvin is worked out on demand as 1000000 /
    /// mirek with integer division.
    /// </summary>
    public class DaliValue16Bit : ICloneable<DaliValue16Bit>
    {
        private int _value;

        public int GetMyrek()
        {
            return _value;
        }

        /// <summary>
        /// Example: 250 mirek gives 4000 K, and 300 mirek gives 3333 K because the remainder is
        /// dropped. A stored 0 returns 0 rather than dividing.
        /// </summary>
        public int GetKelvin()
        {
            if (_value == 0) return 0;
            return 1000000 / _value;
        }


        /// <summary>
        /// Converts either way, since 1000000 / x maps mirek to kelvin and kelvin to mirek. There
        /// is no zero check, so 0 raises DivideByZeroException.
        /// </summary>
        public static int MyrekKelvin(int value)
        {
            return (1000000 / value);
        }


        /// <summary>
        /// The getter returns kelvin, as GetKelvin does. The setter stores the number unchanged as
        /// mirek, like SetMyrek, so reading back a set value gives 1000000 divided by it.
        /// </summary>
        public int ColourValue
        {
            get
            {
                if (_value == 0) return 0;
                return (1000000 / _value);
            }

            set
            {
                _value = value;
            }
        }


        public int Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }


        /// <summary>
        /// Example: 4000 K stores 250. Rounding can shift a round trip: 3000 K stores 333, which
        /// reads back as 3003 K. Any kelvin above 1000000 stores 0.
        /// </summary>
        public void SetKelvin(int value)
        {
            if (value == 0)
            {
                _value = 0;
                return;
            }

            _value = 1000000 / value;
        }


        public void SetMyrek(int value)
        {
            _value = value;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor below, because C#
        /// prefers the overload that needs no default arguments.
        /// </summary>
        public DaliValue16Bit(int value = 0)
        {
            SetMyrek(value);
        }


        public DaliValue16Bit()
        {
            SetMyrek(0);
        }

        /// <summary>
        /// Formats the raw mirek number, not kelvin. "X4" on 250 gives "00FA".
        /// </summary>
        public string ToString(string format)
        {
            return GetMyrek().ToString(format);
        }


        public override string ToString()
        {
            return GetMyrek().ToString();
        }

        public DaliValue16Bit Clone()
        {
            DaliValue16Bit clonedValue = new DaliValue16Bit();
            clonedValue.SetMyrek(this.GetMyrek());
            return clonedValue;
        }
    }


    /// <summary>
    /// One scene slot's state: whether the light uses the scene, and the raw value that was last
    /// set.
    /// </summary>
    public class DaliSceneValue : ICloneable<DaliSceneValue>
    {
        private Boolean _isUsed;
        private int type;

        public bool isUsed
        {
            get
            {
                return _isUsed;
            }

            set
            {
                _isUsed = value;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public void Set(Int32 value)
        {
            // DALI_MASK means "no level stored for this scene", so it marks the slot unused. Any
            // other value marks it used. Type keeps the raw value in both cases.
            isUsed = value == DaliTable.DALI_MASK ? false : true;
            Type = value;
        }

        public DaliSceneValue Clone()
        {
            DaliSceneValue clonedscene = new DaliSceneValue()
            {
                isUsed = this.isUsed,
                Type = this.Type,
            };

            return clonedscene;
        }
    }


}
