/*
 * Returns the Code and Name of every SprayCuringClients row whose IsWeixinShow flag is true,
 * mapped by Dapper into an array of DTOs.
 */
using System.Data;
using Dapper;
using Zalvotia.Ics.SprayCuring.Clients.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients;

public class ClientsAppService(IDbConnection connection)
{
    public async Task<SprayCuringClientDto[]> GetWeixinShowListAsync() =>
        (await connection.QueryAsync<SprayCuringClientDto>("SELECT Code, Name FROM SprayCuringClients WHERE IsWeixinShow")).ToArray();
}
