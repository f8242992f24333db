/*
 * Wraps a login use case: Execute keeps the ClientDto it is given and runs the inner login.
 * OnLogin, subscribed to the inner login's Callback in the constructor, writes that ClientDto to
 * storage when the result reports Connected.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.Decorators
{
    /// <summary>
    /// Runs the login it wraps and, once the panel is connected, keeps the login in
    /// remember_data.json for the next start.
    /// </summary>
    public class RememberLoginDecorator : UseCase
    {
        public event EventHandler Callback;

        private UseCase _loginUseCase;
        private IStoredDataRepository _storedDataRepository;
        private ClientDto _client;

        public RememberLoginDecorator(UseCase loginUseCase, IStoredDataRepository storedDataRepository)
        {
            _loginUseCase = loginUseCase;
            _storedDataRepository = storedDataRepository;
            _loginUseCase.Callback += OnLogin;
        }

        public async Task<object> Execute(object args = null)
        {
            // Kept for OnLogin, which runs later from the inner login's callback.
            _client = (ClientDto)args;
            return await _loginUseCase.Execute(args);
        }

        private async void OnLogin(object sender, EventArgs e)
        {
            // A failed login stores nothing, so whatever was remembered before is left as it was.
            if (((LoginEventArgs)e).Connected)
            {
                await _storedDataRepository.StoreData(_client, "remember_data.json");
            }
        }
    }
}
