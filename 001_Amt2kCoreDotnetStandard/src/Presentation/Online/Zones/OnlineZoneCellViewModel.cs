/*
 * Presents one zone row of the online zone list: its sensor flags, its open, triggered and
 * cancelled state, its selection and expansion state, and two status texts with colors worked out
 * once from a ZoneEntity in the constructor. Selection and expansion go through MvxCommands that
 * update the bindable flags and then report the ZoneId to delegates the owner assigns:
 * SelectZoneCallback, RemoveSelectedZoneCallback, AddExpandedCell and RemoveExpandedCell. Those
 * delegates are invoked without a null check, so each must be set before the matching command
 * runs. The setters of IsExpanded and IsSelected also write their inverse properties IsNotExpanded
 * and IsNotSelected.
 */
using System;
using MvvmCross.ViewModels;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Core.Utils;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.Zones
{
    public class OnlineZoneCellViewModel : MvxViewModel
    {
        private int _zoneId;
        private bool _isExpanded;
        private bool _showExpansionIcon;
        private bool _hasSensor;
        private bool _isFsk;
        private bool _isIvp;
        private bool _isOpened;
        private bool _isTriggered;
        private bool _isCancelled;
        private bool _isStay;
        private bool _isSelected;
        private bool _canSelect;
        private bool _isNotSelected;
        private Action<int> _selectZoneCallback;
        private Action<int> _removeSelectedZoneCallback;
        private SensorEntity _zoneSensor;
        private ICommand _itemCommand;
        /// <summary>
        /// Set only in the constructor and exposed read-only through ZoneModel; null when no model
        /// is passed.
        /// </summary>
        private Zone Model;
        private object _zoneStatusColor;
        private object _highPriorityZoneStatusColor;
        private Action<int> _addExpandedCellCallback;
        private Action<int> _removeExpandedCellCallback;

        public int ZoneId
        {
            get { return _zoneId; }
            set
            {
                _zoneId = value;
                RaisePropertyChanged(() => ZoneId);
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                // Goes through the IsNotExpanded setter so views bound to either property get a
                // change event; _isNotExpanded starts true to match _isExpanded starting false.
                IsNotExpanded = !_isExpanded;

                RaisePropertyChanged(() => IsExpanded);
            }
        }

        public bool IsNotExpanded
        {
            get { return _isNotExpanded; }
            set
            {
                _isNotExpanded = value;
                RaisePropertyChanged(() => IsNotExpanded);
            }
        }

        public bool ShowExpansionIcon
        {
            get { return _showExpansionIcon; }
            set
            {
                _showExpansionIcon = value;
                RaisePropertyChanged(() => ShowExpansionIcon);
            }
        }

        public string ZoneName
        {
            get { return _zoneName; }
            set
            {
                _zoneName = value;
                RaisePropertyChanged(() => ZoneName);
            }
        }
        public bool IsClosed
        {
            // Computed on each read, and no setter raises a notification for it. It is true only
            // when none of triggered, opened (as masked below) and cancelled holds.
            get { return !IsTriggered && !IsOpened && !IsCancelled; }
        }
        public bool HasSensor
        {
            get { return _hasSensor; }
            set
            {
                _hasSensor = value;
                RaisePropertyChanged(() => HasSensor);
            }
        }
        public bool IsFsk
        {
            get { return _isFsk; }
            set
            {
                _isFsk = value;
                RaisePropertyChanged(() => IsFsk);
            }
        }
        public bool IsOok
        {
            get { return _hasSensor && !IsFsk; }
        }
        public bool IsIvp
        {
            get { return _isIvp; }
            set
            {
                _isIvp = value;
                RaisePropertyChanged(() => IsIvp);
            }
        }
        public bool IsOpened
        {
            // The stored open flag counts only while the zone is neither triggered nor cancelled;
            // _isOpened and _isCancelled both true reads as false.
            get { return _isOpened && !_isTriggered && !_isCancelled; }
            set
            {
                _isOpened = value;
                RaisePropertyChanged(() => IsOpened);
            }
        }
        public bool IsTriggered
        {
            get { return _isTriggered; }
            set
            {
                _isTriggered = value;
                RaisePropertyChanged(() => IsTriggered);
            }
        }
        public bool IsCancelled
        {
            get { return _isCancelled; }
            set
            {
                _isCancelled = value;
                RaisePropertyChanged(() => IsCancelled);
            }
        }
        public bool IsStay
        {
            get { return _isStay; }
            set
            {
                _isStay = value;
                RaisePropertyChanged(() => IsStay);
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                // Writes IsNotSelected as the inverse on every assignment, and that notification
                // is raised before the one for IsSelected.
                IsNotSelected = !value;
                RaisePropertyChanged(() => IsSelected);
            }
        }
        public bool CanSelect
        {
            get { return _canSelect; }
            set
            {
                _canSelect = value;
                RaisePropertyChanged(() => CanSelect);
            }
        }
        public bool IsNotSelected
        {
            get { return _isNotSelected; }
            set
            {
                _isNotSelected = value;
                RaisePropertyChanged(() => IsNotSelected);
            }
        }

        public Action<int> SelectZoneCallback
        {
            get { return _selectZoneCallback; }
            set
            {
                _selectZoneCallback = value;
                RaisePropertyChanged(() => SelectZoneCallback);
            }
        }
        public Action<int> RemoveSelectedZoneCallback
        {
            get { return _removeSelectedZoneCallback; }
            set
            {
                _removeSelectedZoneCallback = value;
                RaisePropertyChanged(() => RemoveSelectedZoneCallback);
            }
        }

        public IMvxCommand UnselectZoneIosCommand
        {
            // A new MvxCommand is built on each read of this property, so every read of the
            // binding receives a separate instance.
            get { return new MvxCommand(ExecuteUnSelectZoneIosCommand); }
        }

        private void ExecuteUnSelectZoneIosCommand()
        {
            IsSelected = false;
            IsNotSelected = true;
            // Reports the ZoneId to the owner after the flags change; throws
            // NullReferenceException if RemoveSelectedZoneCallback was never assigned.
            _removeSelectedZoneCallback(ZoneId);
        }

        public IMvxCommand SelectZoneIosCommand
        {
            get { return new MvxCommand(ExecuteSelectZoneIosCommand); }
        }

        private void ExecuteSelectZoneIosCommand()
        {
            // Unlike SelectZoneCommand, this variant sets the flag itself before reporting the
            // ZoneId to the select callback.
            IsSelected = true;
            _selectZoneCallback(ZoneId);
        }

        public IMvxCommand SelectZoneCommand
        {
            get { return new MvxCommand(ExecuteSelectZoneCommand); }
        }

        private void ExecuteSelectZoneCommand()
        {
            // Does not change IsSelected; it forwards the value already held. After a bound toggle
            // sets IsSelected to true, the ZoneId goes to the select callback, and with false it
            // goes to the remove callback.
            if(IsSelected) _selectZoneCallback(ZoneId);
            else _removeSelectedZoneCallback(ZoneId);
        }


        public SensorEntity ZoneSensor
        {
            get { return _zoneSensor; }
            set
            {
                _zoneSensor = value;
                RaisePropertyChanged(() => ZoneSensor);
            }
        }
        public ICommand ItemCommand
        {
            get { return _itemCommand; }
            set
            {
                _itemCommand = value;
                RaisePropertyChanged(() => ItemCommand);
            }
        }
        public Zone ZoneModel
        {
            get { return Model; }
        }
        public string ZoneStatus
        {
            get { return _zoneStatus; }
            set
            {
                _zoneStatus = value;
                RaisePropertyChanged(() => ZoneStatus);
            }
        }
        public string HighPriorityZoneStatus
        {
            get { return _highPriorityZoneStatus; }
            set
            {
                _highPriorityZoneStatus = value;
                RaisePropertyChanged(() => HighPriorityZoneStatus);
            }
        }
        public object ZoneStatusColor
        {
            get { return _zoneStatusColor; }
            set
            {
                _zoneStatusColor = value;
                RaisePropertyChanged(() => ZoneStatusColor);
            }
        }
        public object HighPriorityZoneStatusColor
        {
            get { return _highPriorityZoneStatusColor; }
            set
            {
                _highPriorityZoneStatusColor = value;
                RaisePropertyChanged(() => HighPriorityZoneStatusColor);
            }
        }


        /// <summary>
        /// Receives the ZoneId from ExecuteToggleExpandCommand each time the cell turns expanded;
        /// RemoveExpandedCell receives it each time the cell collapses.
        /// </summary>
        public Action<int> AddExpandedCell
        {
            get { return _addExpandedCellCallback; }
            set
            {
                _addExpandedCellCallback = value;
                RaisePropertyChanged(() => AddExpandedCell);
            }
        }
        public Action<int> RemoveExpandedCell
        {
            get { return _removeExpandedCellCallback; }
            set
            {
                _removeExpandedCellCallback = value;
                RaisePropertyChanged(() => RemoveExpandedCell);
            }
        }

        public IMvxCommand ToggleExpandCommand
        {
            get { return new MvxCommand(ExecuteToggleExpandCommand); }
        }

        private void ExecuteToggleExpandCommand()
        {
            // The flag flips first and the branch reads the new value. A collapsed cell becomes
            // expanded and its ZoneId goes to AddExpandedCell; an expanded one collapses and its
            // ZoneId goes to RemoveExpandedCell.
            IsExpanded = !IsExpanded;

            if(IsExpanded)
                _addExpandedCellCallback(ZoneId);
            else
                _removeExpandedCellCallback(ZoneId);
        }

        /// <summary>
        /// These initializers run before the constructor body, so ZoneStatus and
        /// HighPriorityZoneStatus are already empty strings wherever SetZoneStatus leaves them
        /// unset.
        /// </summary>
        private bool _isNotExpanded = true;

        private string _zoneName = "";

        private string _zoneStatus = "";

        private string _highPriorityZoneStatus = "";

        /// <summary>
        /// zone is dereferenced in SetZoneStatus, so it must not be null, while model and
        /// itemCommand may be. Only status texts and colors are taken from zone; the boolean state
        /// properties keep their defaults until set.
        /// </summary>
        public OnlineZoneCellViewModel(ZoneEntity zone, Zone model = null, ICommand itemCommand = null)
        {
            Model = model;
            _itemCommand = itemCommand;

            SetZoneStatus(zone);
        }

        /// <summary>
        /// The checks run in order with no else, so a later match overwrites an earlier one. A zone
        /// flagged both closed and opened shows the OPENED_2 text, and one both cancelled and
        /// triggered shows TRIGGERED. The two status properties are separate, so an opened and
        /// triggered zone fills both.
        /// </summary>
        private void SetZoneStatus(ZoneEntity zone)
        {
            if (zone.ZoneClosed)
                ZoneStatus = Translations.TRANSLATIONS[Translations.CLOSED_2];
            if (zone.IsOpened)
                ZoneStatus = Translations.TRANSLATIONS[Translations.OPENED_2];
            if (zone.IsCancelled)
                HighPriorityZoneStatus = Translations.TRANSLATIONS[Translations.CANCELED];
            if (zone.IsTriggered)
                HighPriorityZoneStatus = Translations.TRANSLATIONS[Translations.TRIGGERED];

            // Set through the properties, so notifications are raised. Both colors are taken from
            // CenterConstants for the whole entity, whichever text branches matched.
            ZoneStatusColor = CenterConstants.GetZonesStatusColor(zone);
            HighPriorityZoneStatusColor = CenterConstants.GetHighPriorityZonesStatusColor(zone);
        }
    }
}
