#!/bin/sh
# Regenerates the tolua wraps LuaBinder registers that this tool generates (each
# *Wrap.cs whose summary says "tolua's generated wrap") and 002_dataconfig/src/DelegateFactory.Wraps.cs
# from the built assemblies. Usage: tools/wrapgen/run.sh <repo root>; then build again.
# When the tree does not build (a member a wrap binds is gone), the generated wraps are first cut
# down to their registration (--bare), the tree built, and then written anew.
set -e
root=$(cd "${1:-.}" && pwd)
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/wrapgen.csproj" -nologo -v q -o "$here/bin/run"
if ! dotnet build "$root/Program.sln" -nologo -v q; then
    dotnet "$here/bin/run/wrapgen.dll" "$root" --bare
    dotnet build "$root/Program.sln" -nologo -v q
fi
dotnet "$here/bin/run/wrapgen.dll" "$root"
