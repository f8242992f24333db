/*
 * Wraps a login use case and guards the stored panel history. Execute loads the list and rejects a
 * name clash before calling the inner login. OnLogin, subscribed to the inner login's Callback,
 * updates the file and passes the event on. _client and _panels are shared between the two, so
 * Execute has to run before the inner login reports back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.StoredData;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.Decorators
{
    /// <summary>
    /// Runs the login it wraps for a panel that is to be kept in the history
    /// (stored_panels_list.json). A name that another panel already uses stops the login and asks
    /// whether to log in without keeping it; once connected, the panel is added to the history or
    /// replaces its earlier entry.
    /// </summary>
    public class CheckConnectedPanelDecorator : UseCase
    {
        public event EventHandler Callback;

        private const string PANELS_LIST = "stored_panels_list.json";
        private UseCase _loginUseCase;
        private IStoredDataRepository _storedDataRepository;
        private IJsonSerializer _jsonSerializer = new JsonSerializerImpl();
        private ClientDto _client;
        private List<ClientDto> _panels;

        public CheckConnectedPanelDecorator(UseCase loginUseCase, IStoredDataRepository storedDataRepository)
        {
            _loginUseCase = loginUseCase;
            _storedDataRepository = storedDataRepository;
            _loginUseCase.Callback += OnLogin;
        }

        public async Task<object> Execute(object args = null)
        {
            _client = (ClientDto)args;
            string stored = await _storedDataRepository.ReadData(PANELS_LIST);
            // A missing or empty file is treated as having no stored panels.
            _panels = string.IsNullOrEmpty(stored) ? new List<ClientDto>() : _jsonSerializer.DeserializeObject<List<ClientDto>>(stored);
            // A clash is a stored panel with the same Name whose connection mode, IP, port,
            // receiver IP, account or MAC differ; an entry matching in all of these passes and is
            // replaced after login.
            if (_panels.Exists(panel => panel.Name == _client.Name && !IsSamePanel(panel, _client)))
            {
                throw new MessageExceptions(Translations.TRANSLATIONS[Translations.THIS_NAME_IS_ALREADY_IN_USE], ErrorTypes.ConfirmationError);
            }
            return await _loginUseCase.Execute(args);
        }

        private static bool IsSamePanel(ClientDto saved, ClientDto client)
        {
            return saved.ConnectionMode == client.ConnectionMode && saved.Ip == client.Ip && saved.Port == client.Port
                && saved.IpReceiverIp == client.IpReceiverIp && saved.Account == client.Account && saved.Mac == client.Mac;
        }

        private async void OnLogin(object sender, EventArgs e)
        {
            if (((LoginEventArgs)e).Connected)
            {
                // Removing by name before adding leaves at most one entry for this name.
                _panels.RemoveAll(panel => panel.Name == _client.Name);
                _panels.Add(_client.Clone());
                await _storedDataRepository.StoreData(_panels, PANELS_LIST);
            }
            // Forwarded whether or not the login connected, so listeners also learn of failures.
            Callback?.Invoke(this, e);
        }
    }
}
