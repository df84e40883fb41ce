/*
 * An immutable Code and Name pair, which Dapper fills through the constructor by matching column
 * names.
 */
namespace Zalvotia.Ics.SprayCuring.Clients.Dtos;

public record SprayCuringClientDto(string Code, string Name);
