#!/usr/bin/env bash
# Builds the parts that are in the build, the stand-ins and the tests.
set -e
cd "$(dirname "$0")/.."
for p in stubs/SqlServer/SqlServer.csproj stubs/Smo/Smo.Stub.csproj src/Dravidor.Otomasyon.Otomasyon/Dravidor.Otomasyon.Otomasyon.csproj \
    stubs/SignalR/Relay/SignalR.Relay.csproj stubs/Smtp/Smtp.Stub.csproj src/Dravidor.Otomasyon/Dravidor.Otomasyon.csproj tests/Dravidor.Otomasyon.Tests/Dravidor.Otomasyon.Tests.csproj; do
  dotnet build "$p" -nologo -v q -clp:ErrorsOnly
done
