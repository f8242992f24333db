/*
 * Builds and edits the settings screen for one alarm-panel zone, then saves it. Prepare takes a
 * zone index and a serialized ZonesWrapper holding every zone, and picks that zone's entry.
 * LoadItems then selects which of the zone's items to show, based on the connected panel model,
 * and LoadCellVMs turns them into header, flag and radio-button cells. On save, Validate checks
 * model-specific rules against the cell values. UpdateData then copies those values back into the
 * wrapper and passes the whole wrapper to the save use case. Every step reads the shared
 * zoneNumber and _zonesWrapper, so Prepare must run before any other step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Commands;

namespace Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesList
{
    /// <summary>
    /// The panel model string from ICentralService decides each step: which items are loaded, which
    /// radio options are offered, which rules are checked and how values are written back.
    /// </summary>
    public class ZonesGenericZoneViewModel : BaseViewModel
    {

        #region Variables and Service Injections

        private IJsonSerializer _jsonConverter;
        private ICentralService _centralService;

        /// <summary>
        /// Zero-based index into _zonesWrapper.Zones, set in Prepare. LoadItems, Validate and
        /// UpdateData all use it to reach the zone being edited.
        /// </summary>
        int zoneNumber;
        /// <summary>
        /// Holds every zone of the panel. Only the entry at zoneNumber is changed here, but the
        /// whole wrapper is handed to the save use case.
        /// </summary>
        private ZonesWrapper _zonesWrapper;

        private ICommand _bottomBarSaveChangesCommand;

        public ICommand SaveChangesCommand
        {
            // Each read of this property builds a new MvxCommand that runs
            // ExecuteSaveChangesCommand. The backing field only keeps the most recently built
            // instance.
            get
            {
                _bottomBarSaveChangesCommand = new MvxCommand(async () => await ExecuteSaveChangesCommand());
                return _bottomBarSaveChangesCommand;
            }
        }

        private ICommand _bottomBarResetChangesCommand;

        public ICommand ResetChangesCommand
        {
            // Built on every read, like SaveChangesCommand, and wraps ExecuteResetChangesCommand.
            get
            {
                _bottomBarResetChangesCommand = new MvxCommand(async () => await ExecuteResetChangesCommand());
                return _bottomBarResetChangesCommand;
            }
        }

        #endregion

        private UseCase _zonesUseCase;
        private UseCase _saveZonesUseCase;

        public ZonesGenericZoneViewModel()
        {
            ShowBottomBar = true;
            _jsonConverter = new JsonSerializerImpl();
            // The central service is resolved from the MvvmCross IoC container, so it must be
            // registered before this view model is created.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();

            // Both use cases share this one repository instance.
            IZonesRepository repo = new ZonesListRepositoryImpl();
            _zonesUseCase = new ZonesListUseCase(repo);
            _saveZonesUseCase = new SaveZonesListUseCase(repo);
        }

        /// <summary>
        /// Auxiliary method for reloading data.
        /// </summary>
        private async Task ReloadData()
        {
            // Replaces the whole cell collection with one rebuilt from _zonesWrapper, so any cell
            // edits not yet written into the wrapper are dropped.
            CellsVMs = await LoadCellVMs();
        }

        /// <summary>
        /// Runs the setup in a fixed order: title, zone index, wrapper, then cells. ReloadData
        /// reads both zoneNumber and _zonesWrapper, so it has to come last.
        /// </summary>
        public override async void Prepare(DetailParameters parameters)
        {
            // The title uses the one-based index as received. Only the lookup index below is
            // shifted to zero-based.
            Title = WordsAndPhrases.Zona + parameters.Index;

            if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
            {
                Title = Translations.TRANSLATIONS[Translations.INPUT] + parameters.Index;
            }

            // For example, parameters.Index 5 gives zoneNumber 4, the fifth entry in Zones.
            zoneNumber = parameters.Index - 1;

            if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") &&
                zoneNumber >= 24)
            {
                // For example, on an AMT 1000 Smart, parameters.Index 25 gives 24, which this step
                // turns into 12.
                zoneNumber -= 12;//To force to get the correct object
            }


            // Every zone arrives serialized in the navigation parameters, and this view model
            // edits the deserialized copy.
            _zonesWrapper = _jsonConverter.DeserializeObject<ZonesWrapper>(parameters.SerializedObject);


            await ReloadData();
        }


        /// <summary>
        /// Validation rules for the zones
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            // Returns true when saving may go ahead. Each failing rule overwrites filterCheckin,
            // so only the message of the last failing rule is shown. Panels that are neither fence
            // panels nor ANM 24 NET models skip every rule and always pass.
            bool noCheckIn = false;
            string filterCheckin = "";

            // Cells without an item model become null here and are dropped. Each remaining entry
            // is the item behind one flag, radio option or plain cell.
            List<Item> LstItens = CellsVMs.Select(i => i.CurrentItemModel).ToList();
            LstItens.RemoveAll(e => e == null);

            // IsFence is checked before the model name, so a fence panel uses these rules whatever
            // its model string says.
            if (_centralService.ConnectedAlarmPanel.IsFence)
            {
                Item itemName = LstItens.Find(x => x.Key == ItemKeys.ZONE_NAME);

                // This stores this zone's edited enabled item in the wrapper before any rule is
                // checked. It happens even when validation then fails, and it makes the count of
                // enabled zones below include the pending change.
                _zonesWrapper.Zones[zoneNumber].ZoneEnabled = LstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_ENABLED_)).First();

                // Names longer than 15 characters fail. The message template gets the field name
                // in place of X and 15 in place of Y.
                if (itemName.Value.Length > 15)
                {
                    filterCheckin = WordsAndPhrases.CampoXDeveConterAteYDigitos.Replace("X", WordsAndPhrases.NomeDasZona).Replace("Y", "15");
                }

                Item itemZoneTypeTemp = LstItens.Find(e => e.Key == ItemKeys.ZONE_TYPE_TEMP);
                Item itemZoneType24H = LstItens.Find(e => e.Key == ItemKeys.ZONE_TYPE_24HS);
                Item itemZoneTypePartialStay = LstItens.Find(e => e.Key == ItemKeys.ZONE_TYPE_PARTIAL_STAY);

                // These type items are optional, so each pair is compared only when both were
                // found. Convert.ToBoolean reads "true"/"True" case-insensitively, and a null
                // string counts as false.
                if (itemZoneTypeTemp != null && itemZoneType24H != null)
                {
                    if (Convert.ToBoolean(itemZoneTypeTemp.Value) && Convert.ToBoolean(itemZoneType24H.Value))
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeTemporizada24HorasMesmoTempo;
                    }
                }

                if (itemZoneType24H != null && itemZoneTypePartialStay != null)
                {
                    if (Convert.ToBoolean(itemZoneType24H.Value) && Convert.ToBoolean(itemZoneTypePartialStay.Value))
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPode24HorasParcialMesmoTempo;
                    }
                }

                // If no zone in the wrapper is enabled after the edit above, and this zone's own
                // enabled flag is false, the user tried to switch off the last enabled zone.
                if (_zonesWrapper.Zones.Where(z => Convert.ToBoolean(z.ZoneEnabled.Value)).Count() <= 0)
                {
                    if (!Convert.ToBoolean(LstItens.Find(e => e.Key.Equals(ItemKeys.ZONE_ENABLED_)).Value))
                    {
                        filterCheckin = Translations.TRANSLATIONS[Translations.CANT_DISABLE_ALL_ZONES];
                    }
                }

                // The error is shown for 5000 ms and the method returns false, so the save does
                // not happen.
                if (filterCheckin.Length > 0)
                {
                    this.CrossDialogsService.ShowError(filterCheckin.ToString(), 5000);
                    Task.Delay(5000);
                }
                else
                {
                    noCheckIn = true;
                }
            }
            else if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" || 
                     _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
            {
                // These lookups use Find(...).Value directly, so every type item here must be
                // present in the cells. Only the smart item is optional and gets a null check
                // before it is read.
                bool Tempo = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_TEMP).Value);
                bool Silenciosa = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_SILENT).Value);
                bool Full = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_24HS).Value);
                // Partial is true for either the partial-type item or the stay item, whichever key
                // Find meets first.
                bool Parcial = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_PARTIAL || x.Key == ItemKeys.STAY).Value);
                bool Porteiro = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_DOOR).Value);
                bool EntradaLiga = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_LEAGUE_ENTRY).Value);
                bool DispCerca = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_ELECTRIC_FENCE).Value);
                bool Inteligente = false;
                if (LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_SMART) != null)
                {
                    Inteligente = Convert.ToBoolean(LstItens.Find(x => x.Key == ItemKeys.ZONE_TYPE_SMART).Value);
                }

                // The blocks run in this order and each can overwrite the message. For example,
                // with Tempo, Full and Parcial all true, the Tempo/Full message is set first and
                // is then replaced by the Full/Parcial message, which is the one shown.
                if (Tempo)
                {
                    if (Full)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeTemporizada24HorasMesmoTempo;
                    }
                    else if (Porteiro)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeTemporizadaPorteiroMesmoTempo;
                    }
                    else if (EntradaLiga)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeTemporizadaEntradaLigaMesmoTempo;
                    }
                    else if (DispCerca)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeTemporizadaDisparoCercaMesmoTempo;
                    }
                }
                if (Silenciosa)
                {
                    if (Porteiro)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeSilenciosaPorteiroMesmoTempo;
                    }
                    else if (EntradaLiga)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeSilenciosaEntradaLigaMesmoTempo;
                    }
                }
                if (Full)
                {
                    if (Parcial)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPode24HorasParcialMesmoTempo;

                        // The G2 model swaps in the generic translated template, with the 24-hour
                        // type name for X and "Stay" for Y. The other Parcial pairs below do the
                        // same with their own type names.
                        if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                        {
                            filterCheckin = Translations.TRANSLATIONS[Translations.ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME].Replace("X", ItemKeys.ZONE_TYPE_24HS.GiveMeTheName()).Replace("Y", "Stay");
                        }
                    }
                    else if (Porteiro)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPode24HorasPorteiroMesmoTempo;
                    }
                    else if (EntradaLiga)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPode24HorasEntradaLigaMesmoTempo;
                    }
                    else if (DispCerca)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPode24HorasDisparoCercaMesmoTempo;
                    }
                }
                if (Parcial)
                {
                    if (Porteiro)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeParcialPorteiroMesmoTempo;

                        if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                        {
                            filterCheckin = Translations.TRANSLATIONS[Translations.ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME].Replace("X", ItemKeys.ZONE_TYPE_DOOR.GiveMeTheName()).Replace("Y", "Stay");
                        }
                    }
                    else if (EntradaLiga)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeParcialEntradaLigaMesmoTempo;

                        if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                        {
                            filterCheckin = Translations.TRANSLATIONS[Translations.ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME].Replace("X", ItemKeys.ZONE_TYPE_LEAGUE_ENTRY.GiveMeTheName()).Replace("Y", "Stay");
                        }
                    }
                    else if (DispCerca)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeParcialDisparoCercaMesmoTempo;

                        if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                        {
                            filterCheckin = Translations.TRANSLATIONS[Translations.ZONE_CANNOT_BE_X_AND_Y_AT_SAME_TIME].Replace("X", ItemKeys.ZONE_TYPE_ELECTRIC_FENCE.GiveMeTheName()).Replace("Y", "Stay");
                        }
                    }
                }
                if (Porteiro)
                {
                    if (EntradaLiga)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodePorteiroEntradaLigaMesmoTempo;
                    }
                    else if (DispCerca)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodePorteiroDisparoCercaMesmoTempo;
                    }
                    else if (Inteligente)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodePorteiroInteligenteMesmoTempo;
                    }
                }
                if (EntradaLiga)
                {
                    if (DispCerca)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeEntradaLigaDisparoCercaMesmoTempo;
                    }
                    else if (Inteligente)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeEntradaLigaInteligenteMesmoTempo;
                    }
                }
                if (DispCerca)
                {
                    if (Inteligente)
                    {
                        filterCheckin = WordsAndPhrases.ZonaNaoPodeDisparoCercaInteligenteMesmoTempo;
                    }
                }

                // Same ending as the fence branch: an error shown for 5000 ms and a false result,
                // or true when no rule set a message.
                if (filterCheckin.Length > 0)
                {
                    this.CrossDialogsService.ShowError(filterCheckin.ToString(), 5000);
                    Task.Delay(5000);
                }
                else
                {
                    noCheckIn = true;
                }
            }
            else
            {
                // All other models have no zone rules here.
                noCheckIn = true;
            }

            return noCheckIn;
        }



        #region Components configs
        /// <summary>
        /// Picks the partition and type option lists for the panel model, then walks the items from
        /// LoadItems in order. It adds section headers, toggle cells for flags, and one cell per
        /// option for each radio group. Cells are returned in list order, which the ANM write-back
        /// in UpdateData relies on.
        /// </summary>
        private async Task<ObservableCollection<CellViewModel>> LoadCellVMs()
        {
            List<CellViewModel> cells = new List<CellViewModel>();

            List<Item> LstItens = await LoadItems();

            // These generic lists are the defaults. The model branches below replace one or both
            // of them.
            List<RadioOption> RadioOptionPgm = RadioOption.ZoneGenericPartition;
            List<RadioOption> TypeZone = RadioOption.ZoneGenericType;

            if (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET") ||
                _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND"))
            {
                RadioOptionPgm = RadioOption.ZonePartitionSelreno;
                TypeZone = RadioOption.ZoneTypeSelreno;
            }
            else if (_centralService.ConnectedAlarmPanel.Model == "AMT 8000" ||
                     _centralService.ConnectedAlarmPanel.Model == "AMT 8000 PRO" ||
                     _centralService.ConnectedAlarmPanel.Model == "AMT 8000 LITE")
            {
                RadioOptionPgm = RadioOption.ZonePartitionAmt8000;
                TypeZone = RadioOption.ZoneTypeAmt8000;
            }
            else if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
            {
                TypeZone = RadioOption.ZoneType4010;
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") ||
                     _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2"))
            {
                TypeZone = RadioOption.ZoneTypeAnm24Net;
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
            {
                // AMT 1000 Smart offers only the first generic partition option.
                RadioOptionPgm = new List<RadioOption>() { RadioOption.ZoneGenericPartition[0] };
                TypeZone = RadioOption.ZoneType4010;
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
            {
                RadioOptionPgm = RadioOption.ZoneGenericPartition2018;
                TypeZone = RadioOption.ZoneType4010;
            }
            else
            {
                // Unlisted models get the 2018 partition options but keep the generic zone type
                // options.
                RadioOptionPgm = RadioOption.ZoneGenericPartition2018;
            }

            foreach (Item i in LstItens)
            {
                // LoadItems can add null items, such as a zone field the panel did not send, and
                // these are skipped without producing a cell.
                if (i != null)
                {
                    // The first PGM block item gets a header before it and then still gets its own
                    // cell through the branch below.
                    if (i.Key == ItemKeys.ZONES_PGM_BLOCK_1)
                    {
                        cells.Add(new CellViewModel()
                        {
                            CellIsGap = true,
                            CellDisplayText = WordsAndPhrases.BlocoPgm
                        });
                    }

                    // The ZONE_MODE item has no value and serves only as a marker. It produces the
                    // "Modo" header and no cell of its own.
                    if (i.Key == ItemKeys.ZONE_MODE)
                    {
                        cells.Add(new CellViewModel()
                        {
                            CellIsGap = true,
                            CellDisplayText = WordsAndPhrases.Modo
                        });
                    }
                    else
                    {
                        if (i.Key == ItemKeys.ZONE_TYPE_PARTIAL)
                        {
                            cells.Add(new CellViewModel()
                            {
                                CellIsGap = true,
                                CellDisplayText = WordsAndPhrases.Tipo
                            });
                        }

                        // Flags toggle between "True" and "False". A value Convert.ToBoolean reads
                        // as false, including null, becomes "True" on the first tap.
                        if (i.TargetType == ItemType.Flag)
                        {
                            cells.Add(new CellViewModel(item: i)
                            {
                                CellDisplayText = i.Name,
                                ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                                {
                                    cell.ItemValue = Convert.ToBoolean(cell.ItemValue) ? "False" : "True";
                                })
                            });
                        }
                        else if (i.TargetType == ItemType.RadioButton)
                        {
                            // The partition item becomes a header named after it plus one cell per
                            // option in RadioOptionPgm. Radio items with any other key except
                            // ZONE_TYPE add no cells.
                            if (i.Key == ItemKeys.ZONE_PARTITION)
                            {
                                cells.Add(new CellViewModel()
                                {
                                    CellIsGap = true,
                                    CellDisplayText = i.Name
                                });

                                foreach (RadioOption r in RadioOptionPgm)
                                {
                                    // Each option item carries the option's Id and the group's
                                    // Key. Its Value is "true" only for the option whose Id equals
                                    // the stored value: a stored value "2" marks just the option
                                    // with Id "2".
                                    Item ri = new Item()
                                    {
                                        Id = r.Id,
                                        Key = i.Key,
                                        Value = r.Id == i.Value ? "true" : "false",
                                        TargetType = ItemType.RadioButton
                                    };

                                    cells.Add(new CellViewModel(item: ri)
                                    {
                                        CellDisplayText = r.Name,
                                        ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                                        {
                                            // On tap, the whole cell list and the group's Key go
                                            // to CheckRadioButton, and then this cell's own value
                                            // flips. The lambda captures the local cells list,
                                            // whose cell objects are the same ones placed in the
                                            // returned collection.
                                            cells = CheckRadioButton(cells, cell.CurrentItemModel.Key);
                                            cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";

                                        })
                                    });
                                }
                            }

                            // The zone type group is built the same way as the partition group,
                            // using the TypeZone option list.
                            if (i.Key == ItemKeys.ZONE_TYPE)
                            {
                                cells.Add(new CellViewModel()
                                {
                                    CellIsGap = true,
                                    CellDisplayText = i.Name
                                });

                                foreach (RadioOption t in TypeZone)
                                {
                                    Item ti = new Item()
                                    {
                                        Id = t.Id,
                                        Key = i.Key,
                                        Value = t.Id == i.Value ? "true" : "false",
                                        TargetType = ItemType.RadioButton
                                    };

                                    cells.Add(new CellViewModel(item: ti)
                                    {
                                        CellDisplayText = t.Name,
                                        ItemCommand = new MvxCommand<CellViewModel>((cell) =>
                                        {
                                            cells = CheckRadioButton(cells, cell.CurrentItemModel.Key);
                                            cell.ItemValue = cell.ItemValue == "true" ? "false" : "true";
                                        })
                                    });
                                }
                            }
                        }
                        else
                        {
                            // Any other item type is shown as a plain cell with the item's name.
                            cells.Add(new CellViewModel(item: i) { CellDisplayText = i.Name });
                        }
                    }
                }
            }

            // The collection is filled with the same cell objects as the list, so the radio
            // handlers above act on the displayed cells.
            return new ObservableCollection<CellViewModel>(cells);
        }


        /// <summary>
        /// Map the items for display on the cell view, depending on the panel model.
        /// </summary>
        private async Task<List<Item>> LoadItems()
        {
            // Picks the zone's items by model, in display order. SELRENO and the WiFi communicator
            // get fixed lists. ANM 24 NET models get the status and their type list. All others
            // get status, partition and type, then a mode section of the optional flags the zone
            // actually has. PGM blocks are added only on the AMT 4010 Smart.
            List<Item> LstItens = new List<Item>();

            // Throws if zoneNumber is outside Zones, which ties this step to the index worked out
            // in Prepare.
            Zone z = _zonesWrapper.Zones[zoneNumber];

            if (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET") ||
                _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND"))
            {
                LstItens.Add(new Item() { Key = ItemKeys.ZONE_NAME, Value = z.Name });
                // The zone name is wrapped in a new item so it can be edited as a cell. UpdateData
                // copies its value back into Zone.Name.
                LstItens.Add(z.ZoneEnabled);
                // On SELRENO panels the Smart flag is offered only for the first zone (zoneNumber 0).
                if (zoneNumber == 0)
                {
                    LstItens.Add(z.SmartZone);
                }
                LstItens.Add(z.TimeredZone);
                LstItens.Add(z.SilentZone);
                LstItens.Add(z.StayZone);
                LstItens.Add(z.Zone24h);
                // SELRENO and the WiFi communicator return here, so they get no mode section and no
                // PGM blocks.
                return LstItens;
            }
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
            {
                LstItens.Add(new Item() { Key = ItemKeys.ZONE_NAME, Value = z.Name });
                LstItens.Add(z.ZoneEnabled);
                LstItens.Add(z.SmartZone);
                LstItens.Add(z.TimeredZone);

                LstItens.Add(z.OpenedDoorZone);
                LstItens.Add(z.ZoneType);

                LstItens.Add(z.ChimeZone);
                return LstItens;
            }
            else if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" ||
                     _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
            {
                LstItens.Add(z.ZoneStatus);
                // The status item comes first and the type items follow it. UpdateData depends on
                // that position when it writes the types back.
                LstItens.AddRange(z.ZoneTypesAnm24Net);
            }
            else
            {
                // The AMT 8000 family shows no status item, and its type comes before its
                // partition.
                if (_centralService.ConnectedAlarmPanel.Model != "AMT 8000" &&
                    _centralService.ConnectedAlarmPanel.Model != "AMT 8000 PRO" &&
                    _centralService.ConnectedAlarmPanel.Model != "AMT 8000 LITE")
                {
                    LstItens.Add(z.ZoneStatus);
                    LstItens.Add(z.Partition);
                    LstItens.Add(z.ZoneType);
                }
                else
                {
                    LstItens.Add(z.ZoneType);
                    LstItens.Add(z.Partition);
                }
            }

            if (_centralService.ConnectedAlarmPanel.Model != "ANM 24 NET" &&
                _centralService.ConnectedAlarmPanel.Model != "ANM 24 NET - G2")
            {
                // This marker item becomes the "Modo" header in LoadCellVMs. The null checks that
                // follow add only the mode flags this zone carries.
                LstItens.Add(new Item() { Key = ItemKeys.ZONE_MODE });
                if (z.FastZone != null)
                {
                    LstItens.Add(z.FastZone);
                }
                if (z.SmartZone != null)
                {
                    LstItens.Add(z.SmartZone);
                }
                if (z.SilentZone != null)
                {
                    LstItens.Add(z.SilentZone);
                }
                if (z.NAZone != null)
                {
                    LstItens.Add(z.NAZone);
                }
                if (z.ChimeZone != null)
                {
                    LstItens.Add(z.ChimeZone);
                }
                if (z.StayZone != null)
                {
                    LstItens.Add(z.StayZone);
                }
                if (z.TamperSFZone != null)
                {
                    LstItens.Add(z.TamperSFZone);
                }
                if (z.OpenedDoorZone != null)
                {
                    LstItens.Add(z.OpenedDoorZone);
                }
            }
            // Only the AMT 4010 Smart shows PGM blocks. UpdateData rebuilds PgmBlocks from
            // whichever block items are among the cells.
            if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
            {
                LstItens.AddRange(z.PgmBlocks);
            }

            return LstItens;
        }
        #endregion

        /// <summary>
        /// Resets the modifyed cells and values to the last updated stored on the central manager.
        /// </summary>
        public override async Task ExecuteResetChangesCommand()
        {
            // The cells are rebuilt from _zonesWrapper as it is held in memory, and the base reset
            // runs only after that.
            await ReloadData();
            await base.ExecuteResetChangesCommand();
        }

        #region Save
        /// <summary>
        /// Saves the data if validation it is ok
        /// </summary>
        public async Task ExecuteSaveChangesCommand()
        {
            // When Validate fails it has already shown its own error, so nothing is saved and no
            // loading dialog appears.
            if (Validate())
            {
                this.CrossDialogsService.ShowLoading(WordsAndPhrases.SavingMessage);
                await UpdateData();
                this.CrossDialogsService.HideLoading();
            }
        }


        /// <summary>
        /// Auxiliary method that gets the data from the viewcells and update the correct zone.
        /// </summary>
        private async Task UpdateData()
        {
            // Any exception while writing back or saving lands in the catch below. That includes
            // First() finding no item for a key, or a radio group with no option set to true.
            try
            {
                // Gap and header cells add no item after the null removal, so the list holds only
                // editable items in cell order.
                List<Item> lstItens = CellsVMs.Select(i => i.CurrentItemModel).ToList();

                lstItens.RemoveAll(e => e == null);

                for (int x = 0; x < lstItens.Count; x++)
                {
                    // Accents are stripped from every value, names included, before anything is
                    // written into the wrapper.
                    lstItens[x].Value = Formatters.RemoveAccents(lstItens[x].Value);
                }

                if (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET")||
                    _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND"))
                {
                    if (zoneNumber != 0)
                    {
                        // LoadItems only shows the Smart flag for the first SELRENO zone. Any other
                        // zone gets a "false" Smart item here so the First() lookup for
                        // ZONE_TYPE_SMART below finds a match.
                        lstItens.Insert(1, new Item() { Key = ItemKeys.ZONE_TYPE_SMART, Value = "false" });
                    }

                    // On SELRENO, each field is matched by key with First(), so every key listed
                    // here must be present among the cells or an exception reaches the catch. The
                    // stay flag is read by the partial-stay key.
                    _zonesWrapper.Zones[zoneNumber].ZoneEnabled = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_ENABLED_)).First();
                    _zonesWrapper.Zones[zoneNumber].SmartZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_SMART)).First();
                    _zonesWrapper.Zones[zoneNumber].TimeredZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_TEMP)).First();
                    _zonesWrapper.Zones[zoneNumber].SilentZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_SILENT)).First();
                    _zonesWrapper.Zones[zoneNumber].StayZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_PARTIAL_STAY)).First();
                    _zonesWrapper.Zones[zoneNumber].Zone24h = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_24HS)).First();
                    _zonesWrapper.Zones[zoneNumber].Name = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_NAME)).First().Value;
                }
                else if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
                {
                    // The WiFi communicator writes back the same item set LoadItems showed it. The
                    // zone type is read back from the item keyed PANICO.
                    _zonesWrapper.Zones[zoneNumber].Name = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_NAME)).First().Value;
                    _zonesWrapper.Zones[zoneNumber].ZoneEnabled = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_ENABLED_)).First();
                    _zonesWrapper.Zones[zoneNumber].SmartZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_SMART)).First();
                    _zonesWrapper.Zones[zoneNumber].TimeredZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_TYPE_TEMP)).First();

                    _zonesWrapper.Zones[zoneNumber].OpenedDoorZone = lstItens.Where(e => e.Key.Equals(ItemKeys.OPENED_DOOR_ZONE)).First();
                    _zonesWrapper.Zones[zoneNumber].ZoneType = lstItens.Where(e => e.Key.Equals(ItemKeys.PANICO)).First();

                    _zonesWrapper.Zones[zoneNumber].ChimeZone = lstItens.Where(e => e.Key.Equals(ItemKeys.ZONE_CHIME)).First();
                }
                else if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" ||
                         _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                {
                    // Position 0 holds the status item and is skipped. Each later item is stored
                    // by position, so item x goes to ZoneTypesAnm24Net[x - 1], and this depends on
                    // LoadItems and LoadCellVMs keeping that order.
                    for (int x = 1; x < lstItens.Count; x++)
                    {
                        _zonesWrapper.Zones[zoneNumber].ZoneTypesAnm24Net[x - 1] = lstItens[x];
                    }
                }
                else
                {
                    // Here the fields use Find, so a flag that was not shown is stored as null,
                    // which matches the null checks LoadItems applies on the next load.
                    _zonesWrapper.Zones[zoneNumber].ZoneStatus = lstItens.Find(e => e.Key == ItemKeys.ZONE_ACTIVE);
                    // Each partition or type choice is a group of radio items sharing one Key. The
                    // first one whose Value is "true" is stored as an item whose Value is its Id, as
                    // read from the panel, so at least one option in each group must be true when
                    // saving.
                    Item partition = lstItens.Find(e => e.Key == ItemKeys.ZONE_PARTITION && Convert.ToBoolean(e.Value));
                    partition = new Item(partition.Key, partition.Id, partition.TargetType) { Id = partition.Id, Name = _zonesWrapper.Zones[zoneNumber].Partition.Name };
                    _zonesWrapper.Zones[zoneNumber].Partition = partition;

                    Item ztype = lstItens.Find(e => e.Key == ItemKeys.ZONE_TYPE && Convert.ToBoolean(e.Value));
                    ztype = new Item(ztype.Key, ztype.Id, ztype.TargetType) { Id = ztype.Id, Name = _zonesWrapper.Zones[zoneNumber].ZoneType.Name };
                    _zonesWrapper.Zones[zoneNumber].ZoneType = ztype;
                    // The mode flags are read back with the ZONE_* keys, unlike the SELRENO
                    // branch, which uses the ZONE_TYPE_* keys.
                    _zonesWrapper.Zones[zoneNumber].FastZone = lstItens.Find(e => e.Key == ItemKeys.ZONE_FAST);
                    _zonesWrapper.Zones[zoneNumber].SmartZone = lstItens.Find(e => e.Key == ItemKeys.ZONE_SMART);
                    _zonesWrapper.Zones[zoneNumber].NAZone = lstItens.Find(e => e.Key == ItemKeys.ZONE_NA);
                    _zonesWrapper.Zones[zoneNumber].SilentZone = lstItens.Find(e => e.Key == ItemKeys.ZONE_SILENT);
                    _zonesWrapper.Zones[zoneNumber].ChimeZone = lstItens.Find(e => e.Key == ItemKeys.ZONE_CHIME);
                    _zonesWrapper.Zones[zoneNumber].StayZone = lstItens.Find(e => e.Key == ItemKeys.ZONE_STAY);
                    _zonesWrapper.Zones[zoneNumber].TamperSFZone = lstItens.Find(e => e.Key == ItemKeys.TAMPER_SF);
                    _zonesWrapper.Zones[zoneNumber].OpenedDoorZone = lstItens.Find(e => e.Key == ItemKeys.OPENED_DOOR_ZONE);
                    // Collects whichever of the eight PGM block keys are among the cells. Models
                    // that showed no blocks end up with only the matches found here.
                    _zonesWrapper.Zones[zoneNumber].PgmBlocks = lstItens.Where(e => e.Key == ItemKeys.ZONES_PGM_BLOCK_1
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_2
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_3
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_4
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_5
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_6
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_7
                                                                               || e.Key == ItemKeys.ZONES_PGM_BLOCK_8).ToList();
                }

                // The whole wrapper, with every zone, is saved. The use case's result is cast to
                // bool, so any other result type throws and is handled in the catch.
                bool r = (bool)await _saveZonesUseCase.Execute(_zonesWrapper);
                this.CrossDialogsService.HideLoading();

                // Success shows a message for 1500 ms. Failure shows an error for 3000 ms and
                // rebuilds the cells from the in-memory wrapper.
                if (r)
                {
                    this.CrossDialogsService.ShowSuccess(WordsAndPhrases.SalvoComSucesso, 1500);
                }
                else
                {
                    this.CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
                    await ReloadData();
                }
            }
            catch (Exception)
            {
                // The loading dialog is closed here too, since an exception can skip the
                // HideLoading call above. No reload happens, so the user's cell edits stay on
                // screen.
                this.CrossDialogsService.HideLoading();
                this.CrossDialogsService.ShowError(WordsAndPhrases.ErroAoGuardarConfiguracoes, 3000);
            }
        }
        #endregion
    }
}
