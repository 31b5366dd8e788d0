rem Stand-in module (stubs/Gource): FinanseDomowe2 writes this start script before starting it.
