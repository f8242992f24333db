// Most callers of Packet name it without importing its namespace.
global using Amt2k.Core.DotnetStandard.Core;
