/*
 * Supplies the name, container name, host folder and built-in compose text for a Manticore search
 * container.
 */
namespace EVDEFEN.Control.Data.Docker;

public class ManticoreConfig: DockerComposeServiceConfig
{
	public override string Name => "Manticore search";
	public override string ContainerName => "manticore";
	public override string LocalPath => @"/opt/manticore";
	public override string BuiltinDockerCompose => @"services:
  manticore:
    container_name: manticore
    image: manticoresearch/manticore
    restart: always
    ports:
# MySQL client port
      - 127.0.0.1:9306:9306
# HTTP connection port
      - 127.0.0.1:9308:9308
    ulimits:
      nproc: 65535
      nofile:
         soft: 65535
         hard: 65535
      memlock:
        soft: -1
        hard: -1
    volumes:
      - ./data:/var/lib/manticore
#      - ./manticore.conf:/etc/manticoresearch/manticore.conf # uncomment if you use a custom config
";
}
