#!/usr/bin/env bash
# Starts what the program needs on this machine, in place of SQL Server and Windows sign-in:
# PostgreSQL, a local Kerberos KDC (realm LOCAL.TEST) with a ticket for Integrated Security, and
# the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:$SQLSERVER_STANDIN_PORT (14330). When the
# program's database is missing, it is created by running the program's own installer
# (CustomInstaller) under Mono's installutil. Installs the Debian packages that are missing.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$(pwd)
PORT=${SQLSERVER_STANDIN_PORT:-14330}
RUN=${STANDIN_RUN_DIR:-/tmp/prilalio-standin}
mkdir -p "$RUN"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
command -v krb5kdc >/dev/null || need+=(krb5-kdc krb5-admin-server)
command -v kinit >/dev/null || need+=(krb5-user)
if [ ${#need[@]} -gt 0 ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -q && apt-get install -y -q "${need[@]}"
fi

# PostgreSQL, reached by the stand-in over TCP with a password.
cluster=$(pg_lsclusters -h | head -1)
read -r ver name _ <<<"$cluster"
if ! pg_lsclusters -h | grep -q online; then
    pg_ctlcluster "$ver" "$name" start
fi
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\"" >/dev/null

# Kerberos: the KDC, a service principal for the stand-in, and a ticket for this user.
cat > /etc/krb5.conf <<'KRB'
[libdefaults]
  default_realm = LOCAL.TEST
  dns_lookup_kdc = false
  dns_lookup_realm = false
  rdns = false
[realms]
  LOCAL.TEST = {
    kdc = 127.0.0.1
  }
KRB
if ! kadmin.local -q "getprinc setup" 2>/dev/null | grep -q "Principal: setup@"; then
    kdb5_util create -s -r LOCAL.TEST -P standin-master >/dev/null
    kadmin.local -q "addprinc -pw standin-setup setup" >/dev/null
fi
kadmin.local -q "getprinc MSSQLSvc/localhost:$PORT" 2>/dev/null | grep -q "Principal:" \
    || kadmin.local -q "addprinc -randkey MSSQLSvc/localhost:$PORT" >/dev/null
pgrep -x krb5kdc >/dev/null || krb5kdc
echo standin-setup | kinit setup >/dev/null

# The SQL Server stand-in.
if ! (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null; then
    dotnet build -v q -nologo stubs/SqlServer/SqlServer.csproj -o "$RUN/bin" >/dev/null
    nohup dotnet "$RUN/bin/SqlServerStandIn.dll" "$PORT" > "$RUN/standin.log" 2>&1 &
    for _ in $(seq 1 50); do
        (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null && break
        sleep 0.2
    done
fi

# The database, created by the program's installer when it is missing. Mono's installutil hands
# its installers no InstallContext (CustomInstaller reads Context.Parameters["servername"]), so
# the installer is run here as installutil runs it, with the context that installutil would give.
export PGGSSENCMODE=disable
if ! PGPASSWORD=postgres psql -h 127.0.0.1 -U postgres -tAc "select 1 from pg_database where datname = 'prodigy'" | grep -q 1; then
    dotnet build -v q -nologo src/PrilaLio.csproj >/dev/null
    (cd src/bin/Debug/net48 && MONO_IOMAP=all csharp -r:System.Configuration.Install -e "
        var installer = (System.Configuration.Install.Installer)System.Activator.CreateInstance(
            System.Reflection.Assembly.LoadFrom(\"PrilaLio.exe\").GetType(\"PrilaLio.CustomInstaller\"));
        installer.Context = new System.Configuration.Install.InstallContext(null, new[] { \"servername=127.0.0.1,$PORT\" });
        installer.Install(new System.Collections.Hashtable());" > "$RUN/install.log" 2>&1) \
        || { cat "$RUN/install.log"; exit 1; }
fi
echo "services ready: PostgreSQL, KDC (LOCAL.TEST), SQL Server stand-in on 127.0.0.1,$PORT"
