namespace GardaRix.Api.Features.POS.Terminals.GetTerminalByHardwareId;
