-- Banco de exemplo para experimentar a aba MySql do Simple Mapper.
CREATE DATABASE IF NOT EXISTS loja;
USE loja;

CREATE TABLE IF NOT EXISTS clientes (
	id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	nome VARCHAR(80) NOT NULL,
	email VARCHAR(120) NULL,
	nascimento DATE NULL,
	ativo BOOL NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS pedidos (
	id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	cliente_id INT NOT NULL,
	total DECIMAL(10,2) NULL,
	criado DATETIME NOT NULL,
	observacao TEXT NULL,
	FOREIGN KEY (cliente_id) REFERENCES clientes (id)
);
