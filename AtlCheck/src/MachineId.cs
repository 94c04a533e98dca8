/*
 * Reads one uint property of a WMI object and caches it, so that only the first GetMachineId call
 * runs the WMI query.
 */
using System;
using System.Management;

public static class MachineId
{
	private static Nullable<uint> cachedId;

	public static uint GetMachineId()
	{
		if (!MachineId.cachedId.HasValue)
		{
			Nullable<uint> nullable;
			MachineId.cachedId = nullable = new Nullable<uint>(MachineId.ReadMachineId());
			return nullable.Value;
		}
		return MachineId.cachedId.Value;
	}
	private static uint ReadMachineId()
	{
		uint result;
		using (ManagementObject managementObject = new ManagementObject(StringResources.Get(-512205247)))
		{
			// The unboxing cast throws unless the property holds a boxed uint.
			result = (uint)managementObject[StringResources.Get(-512205189)];
		}
		return result;
	}
}
