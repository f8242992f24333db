/*
 * Holds the bindable state of one zone row that can expand into child rows. Each settable property
 * stores its backing field and raises a change notification by name, while IsClosed, IsOpened and
 * IsOok are computed on each read from those fields. The Zone model and an optional item command
 * come in once through the constructor, and the model can only be read after that. ChildCells
 * holds the nested OnlineZoneCellViewModel rows shown under this one.
 */
using MvvmCross.ViewModels;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Collections.ObjectModel;

namespace Amt2k.Core.DotnetStandard.Presentation.Online.Zones
{
    public class ExpandableOnlineZoneCellViewModel : MvxViewModel
    {
        private int _zoneId;
        private bool _hasSensor;
        private bool _isFsk;
        private bool _isIvp;
        private bool _isOpened;
        private bool _isTriggered;
        private bool _isCancelled;
        private bool _isStay;
        private bool _isSelected;
        private SensorEntity _zoneSensor;
        private ICommand _itemCommand;
        /// <summary>
        /// Set only in the constructor and exposed read-only through ZoneModel; it stays null when
        /// the constructor gets no model.
        /// </summary>
        private Zone Model;

        public int ZoneId
        {
            get { return _zoneId; }
            set
            {
                _zoneId = value;
                RaisePropertyChanged(() => ZoneId);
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
        /// <summary>
        /// Computed on each read, and no setter raises a notification for it, so a bound view sees
        /// a new value only when it reads the property again. Example: with all three flags false
        /// it returns true; with only _isOpened set, IsOpened is true and this returns false.
        /// </summary>
        public bool IsClosed
        {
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
        /// <summary>
        /// True only when the zone has a sensor and IsFsk is false; with HasSensor false it is
        /// false whatever IsFsk holds.
        /// </summary>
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
            // Triggered or cancelled take priority: the stored open flag is reported only while
            // neither is set, so _isOpened and _isTriggered both true reads as false here.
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
                RaisePropertyChanged(() => IsSelected);
            }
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

        public ObservableCollection<OnlineZoneCellViewModel> ChildCells
        {
            get { return _childCells; }
            set
            {
                _childCells = value;
                RaisePropertyChanged(() => ChildCells);
            }
        }


        private string _zoneName = "";

        /// <summary>
        /// Starts as an empty collection rather than null, so bindings can enumerate it before any
        /// child rows are added.
        /// </summary>
        private ObservableCollection<OnlineZoneCellViewModel> _childCells = new ObservableCollection<OnlineZoneCellViewModel>();

        public ExpandableOnlineZoneCellViewModel(Zone model = null, ICommand itemCommand = null)
        {
            Model = model;
            // Written to the field rather than through ItemCommand, so construction raises no
            // change notification.
            _itemCommand = itemCommand;
        }
    }
}
