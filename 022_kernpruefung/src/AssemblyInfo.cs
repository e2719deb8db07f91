using System.Runtime.CompilerServices;

// The BNZ check (part 023) reports through this part's result class and checks DSKO records with its DSKO.
[assembly: InternalsVisibleTo("kernpruefung.bnz")]
