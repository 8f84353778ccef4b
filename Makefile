mcs=mcs -r:System.Runtime.Remoting
all:
	$(mcs) -out:Server.exe src/server.cs src/client.cs
	$(mcs) -r:Server.exe -out:Program.exe src/Program.cs
test: all
	{ sleep 3; for i in 1 2; do mono Program.exe; done </dev/null >test.out; } | mono Server.exe; \
	printf 'Number: %s\n' 1 1 18 2 2 18 | diff - test.out
